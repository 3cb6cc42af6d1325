/*
 * Lets an operator create, update and remove SIP lines and choose how each line's incoming calls
 * are routed. OnSetActive refills the login, room, queue, ring group and line lists from the
 * stores, then loads the chosen line into the form. Selecting a line reads it through
 * cStoreLine.GetLine and spreads its fields over the controls with UpdateDlgUI. Add/Update goes
 * the other way: it validates with AddLineChecks, collects the fields from the controls and passes
 * them to cZalvinorLine.AddLine. Codecs travel between the form and the store as a string in which
 * each character stands for one codec.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;

namespace ServerSIP
{
	public partial class LineForm : System.Windows.Forms.Form
	{
		public LineForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Gives the incoming-call radio group a starting choice before any line is loaded.
			RadioRejectCall.Checked = true;
		}

		#region Line functions

		private void BtnAddLine_Click(object sender, System.EventArgs e)
		{
			// Validation comes first, so the port conversion further down only sees text that
			// int.TryParse has accepted.
			if(false == AddLineChecks()) return ;

            // A name already in the list is treated as an update and needs confirmation; answering
            // No leaves both the store and the form untouched.
            if (ComboLine.FindStringExact(ComboLine.Text) != -1 && MessageBox.Show("Line already exists, do you want to continue?", 
                    "VelveRo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }

			// These start values matter because GetIncomingCallInfo fills at most one of the
			// names, so the others reach AddLine empty.
			string sToPeerName="";
			string sRoomName="";
			string sQueueName="";
			string sRingGroupName="";
			bool bRejected=false;
			GetIncomingCallInfo(ref sToPeerName, ref bRejected, ref sRoomName, 
				ref sQueueName, ref sRingGroupName);

            string sAudioCodecList = GetAudioCodecUI();
            int nLineType = GetLineTypeUI();

            // If AddLine reports failure, the handler returns before the name is added to
            // ComboLine.
            if (!cZalvinorLine.AddLine(ComboLine.Text, nLineType, EditAuthUser.Text,
				EditPassword.Text,  EditServerAddr.Text, Convert.ToInt32(EditServerPort.Text), 
				sAudioCodecList, CheckBoxRegLine.Checked, 
				sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName))
            {
                MessageBox.Show("Line could not be added or Please start the server first.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // An update of a listed line must not add the name a second time, whatever its case.
            if (ComboLine.FindStringExact(ComboLine.Text) == -1)
            {
                ComboLine.Items.Add(ComboLine.Text);
            }
            MessageBox.Show("Line added/updated successfully.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void BtnRemoveLine_Click(object sender, System.EventArgs e)
		{
			if(ComboLine.Text.Length==0)
			{
				MessageBox.Show("Please enter line name.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return ;
			}

			// A name that was typed but is not in the list ends the handler silently, without
			// calling RemoveLine.
			int nIndex=ComboLine.FindStringExact(ComboLine.Text);
			if(nIndex ==-1) return ;
			cZalvinorLine.RemoveLine(ComboLine.Text);
			// nIndex was taken before Items changed, so RemoveAt drops exactly the matched entry.
			ComboLine.Items.RemoveAt(nIndex);

			ClearDlgUI();
			// Setting SelectedIndex raises SelectedIndexChanged, which already runs
			// ShowLineDetails. When no lines are left, ClearDlgUI has emptied ComboLine.Text, so
			// the call below returns at once.
			if(ComboLine.Items.Count >0)
			{
				ComboLine.SelectedIndex=0;
			}
			ShowLineDetails(); 
			MessageBox.Show("Line removed successfully!", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}

		private void ComboLine_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShowLineDetails(); 
		}

		private void BtnClearLine_Click(object sender, System.EventArgs e)
		{
			ClearDlgUI();
		}

		/// <summary>
		/// Order matters here. The four target lists are filled before AddLines, because AddLines
		/// selects the first line. That raises SelectedIndexChanged and runs UpdateIncomingCallUI,
		/// which looks names up in those lists.
		/// </summary>
		public void OnSetActive()
		{
			AddUsers();
			AddRooms();
			AddQueues();
			AddRingGroups();
			AddLines();
			ShowLineDetails(); 
		}

		private void ShowLineDetails()
		{
			string sLineName=ComboLine.Text;
			// An empty ComboLine text means no line is chosen, so the controls are left as they
			// are.
			if(sLineName.Length ==0)return ;

			string sAuthUser="";
			string sAuthPwd="";
			string sServerAddr="";
			string sAudioCodecList="";
			string sToPeerName="";
			string sRoomName="";
			string sQueueName="";
			string sRingGroupName="";
			// Port and line type start as the SIP default and UDP. They are passed by ref, so
			// these values reach the form unless GetLine writes others.
			int nServerPort=cZalvinorServerCOM.SIP_DEFAULT_PORT;
			int nLineType=cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP; 
			bool bRegister=false;
			bool bRejected=false;
			cStoreLine.GetLine(sLineName, ref nLineType, ref sAuthUser, ref sAuthPwd, 
				ref sServerAddr, ref nServerPort, ref sAudioCodecList, ref bRegister, 
				ref sToPeerName, ref bRejected, ref sRoomName, ref sQueueName, ref sRingGroupName);

			UpdateDlgUI(sLineName, nLineType, sAuthUser, sAuthPwd, 
				sServerAddr, nServerPort, sAudioCodecList, bRegister, 
				sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);
		}

		private void UpdateDlgUI(string sLineName, int nLineType, string sAuthUser, string sAuthPwd, string sServerAddr,
			int nServerPort, string sAudioCodecList, bool bRegister,
			string sToPeerName, bool bRejected, string sRoomName, string sQueueName, string sRingGroupName)
		{
			if(sLineName.Length ==0) return ;
			EditAuthUser.Text=sAuthUser;
			EditPassword.Text=sAuthPwd;
			EditServerAddr.Text=sServerAddr;
			EditServerPort.Text=nServerPort.ToString();
			CheckBoxRegLine.Checked=bRegister;

			UpdateLineTypeUI(nLineType);
			UpdateAudioCodecUI(sAudioCodecList);
			UpdateIncomingCallUI(sToPeerName, bRejected, sRoomName, sQueueName, sRingGroupName);
		}

		/// <summary>
		/// Rebuilds both codec lists. Every codec index from 0 to ZALVINOR_CODEC_TOTAL_COUNT-1
		/// starts in the disabled list. Each character of sAudioCodecList is then mapped to a name,
		/// appended to the enabled list and removed from the disabled list. For a two-character
		/// string, two names move across, and the enabled list keeps the order of the string.
		/// </summary>
		private void UpdateAudioCodecUI(string sAudioCodecList)
		{
			ListBoxEnableCodec.Items.Clear();
			ListBoxDisableCodec.Items.Clear();
			for(int i=0; i < cZalvinorServerCOM.ZALVINOR_CODEC_TOTAL_COUNT; i++)
			{
				ListBoxDisableCodec.Items.Add(cCodec.GetCodecName(i));
			}
			string sCodec="";			
			for(int i=0; i < sAudioCodecList.Length; i++)
			{
				sCodec = cCodec.GetCodecName(sAudioCodecList[i]);
				ListBoxEnableCodec.Items.Add(sCodec);
				ListBoxDisableCodec.Items.Remove(sCodec);
			}
		}

		/// <summary>
		/// Does the reverse of UpdateAudioCodecUI: it concatenates each enabled codec's number in
		/// list order, so the position in the list becomes the position in the string. From Add,
		/// AddLineChecks has already rejected an empty enabled list.
		/// </summary>
		private string GetAudioCodecUI()
		{
			string sAudioCodecList="";
			for(int i=0; i < ListBoxEnableCodec.Items.Count; i++)
			{
				sAudioCodecList += cCodec.GetCodecNo((string)ListBoxEnableCodec.Items[i]);
			}
			return sAudioCodecList;
		}

		/// <summary>
		/// Any value other than the three known types checks UDP, which is the same fallback
		/// GetLineTypeUI returns when no radio is checked.
		/// </summary>
		private void UpdateLineTypeUI(int nLineType)
		{
			if(nLineType==cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP)
			{
				RadioLineTypeUDP.Checked=true;
			}
			else if(nLineType==cZalvinorServerCOM.ZALVINOR_LINE_TYPE_TCP)
			{
				RadioLineTypeTCP.Checked=true;
			}
			else if(nLineType==cZalvinorServerCOM.ZALVINOR_LINE_TYPE_TLS)
			{
				RadioLineTypeTLS.Checked=true;
			}
			else
			{
				RadioLineTypeUDP.Checked=true;
			}
		}

		private int GetLineTypeUI()
		{
			if(RadioLineTypeUDP.Checked==true)
			{
				return cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP;
			}
			else if(RadioLineTypeTCP.Checked==true)
			{
				return cZalvinorServerCOM.ZALVINOR_LINE_TYPE_TCP;
			}
			else if(RadioLineTypeTLS.Checked==true)
			{
				return cZalvinorServerCOM.ZALVINOR_LINE_TYPE_TLS;
			}
			else
			{
				return cZalvinorServerCOM.ZALVINOR_LINE_TYPE_UDP;
			}
		}

		/// <summary>
		/// Rejection is read from its own radio. Otherwise only the name for the checked target
		/// radio is written, trimmed, and the other ref arguments keep the values the caller passed
		/// in.
		/// </summary>
		private void GetIncomingCallInfo(ref string sToPeerName, ref bool bRejected, ref string sRoomName,
			ref string sQueueName,  ref string sRingGroupName)
		{
			bRejected=RadioRejectCall.Checked;
			if(RadioConnectToLogin.Checked) 
			{
				sToPeerName=ComboConnectToLogin.Text.Trim();
			}
			else if(RadioConnectToRoom.Checked) 
			{
				sRoomName=ComboConnectToRoom.Text.Trim();
			}
			else if(RadioConnectToQueue.Checked) 
			{
				sQueueName=ComboConnectToQueue.Text.Trim();
			}
			else if(RadioConnectToRingGroup.Checked) 
			{
				sRingGroupName=ComboConnectToRingGroup.Text.Trim();
			}
		}

		/// <summary>
		/// The first non-empty name picks the target, checked in the order login, room, queue, ring
		/// group. If that name is not in its combo, for example a room no longer listed, the method
		/// returns without changing the radio or the selection.
		/// </summary>
		private void UpdateIncomingCallUI(string sToPeerName, bool bRejected, string sRoomName,
			string sQueueName, string sRingGroupName)
		{
			if(bRejected == true) 
			{
				RadioRejectCall.Checked=true;
			}
			if(sToPeerName.Length > 0)
			{
				int nIndex=ComboConnectToLogin.FindStringExact(sToPeerName);
				if(nIndex == -1) return ;
				if(ComboConnectToLogin.Items.Count >0)
				{
					ComboConnectToLogin.SelectedIndex=nIndex;
				}
				RadioConnectToLogin.Checked=true;
			}
			else if(sRoomName.Length > 0)
			{
				int nIndex=ComboConnectToRoom.FindStringExact(sRoomName);
				if(nIndex == -1) return ;
				if(ComboConnectToRoom.Items.Count >0)
				{
					ComboConnectToRoom.SelectedIndex=nIndex;
				}
				RadioConnectToRoom.Checked=true;
			}
			else if(sQueueName.Length > 0)
			{
				int nIndex=ComboConnectToQueue.FindStringExact(sQueueName);
				if(nIndex == -1) return ;
				if(ComboConnectToQueue.Items.Count >0)
				{
					ComboConnectToQueue.SelectedIndex=nIndex;
				}
				RadioConnectToQueue.Checked=true;
			}
			else if(sRingGroupName.Length > 0)
			{
				int nIndex=ComboConnectToRingGroup.FindStringExact(sRingGroupName);
				if(nIndex == -1) return ;
				if(ComboConnectToRingGroup.Items.Count >0)
				{
					ComboConnectToRingGroup.SelectedIndex=nIndex;
				}
				RadioConnectToRingGroup.Checked=true;
			}
		}

		/// <summary>
		/// Resets the form to new-line defaults: empty text fields, the default SIP port, reject
		/// incoming calls, UDP, and the first entry in each target list. Five codecs are enabled
		/// and the disabled list is left empty.
		/// </summary>
		private void ClearDlgUI()
		{
			ComboLine.Text="";
			EditAuthUser.Text="";
			EditPassword.Text="";
			CheckBoxRegLine.Checked=false;
			EditServerAddr.Text="";
			EditServerPort.Text=Convert.ToString(cZalvinorServerCOM.SIP_DEFAULT_PORT);

			if(ComboConnectToLogin.Items.Count >0)
			{
				ComboConnectToLogin.SelectedIndex=0;
			}
			if(ComboConnectToRoom.Items.Count >0)
			{
				ComboConnectToRoom.SelectedIndex=0;
			}
			if(ComboConnectToQueue.Items.Count >0)
			{
				ComboConnectToQueue.SelectedIndex=0;
			}
			if(ComboConnectToRingGroup.Items.Count >0)
			{
				ComboConnectToRingGroup.SelectedIndex=0;
			}
			RadioRejectCall.Checked=true;
			RadioLineTypeUDP.Checked=true;
			ListBoxEnableCodec.Items.Clear();
			ListBoxDisableCodec.Items.Clear();
			ListBoxEnableCodec.Items.Add(cCodec.AUDIO_CODEC_NAME_G711U);
			ListBoxEnableCodec.Items.Add(cCodec.AUDIO_CODEC_NAME_G711A);
			ListBoxEnableCodec.Items.Add(cCodec.AUDIO_CODEC_NAME_ILBC);
            ListBoxEnableCodec.Items.Add(cCodec.AUDIO_CODEC_NAME_GSM610);
            ListBoxEnableCodec.Items.Add(cCodec.AUDIO_CODEC_NAME_G729);
		}

		/// <summary>
		/// Checks run in the order name, codecs, port. The first failure shows its message and
		/// returns false.
		/// </summary>
		private bool AddLineChecks()
		{
			if(ComboLine.Text.Length==0)
			{
				MessageBox.Show("Please enter Line Name.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			if(ListBoxEnableCodec.Items.Count ==0)
			{
				MessageBox.Show("Please select a codec.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			// The server port is passed on as a number.
			int nServerPort;
			if(!int.TryParse(EditServerPort.Text, out nServerPort))
			{
				MessageBox.Show("Please enter a server port number.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Moves the selected codec, as a string, from the enabled to the disabled list. The order
		/// of the enabled list decides the codec string built by GetAudioCodecUI.
		/// </summary>
		private void BtnDisableCodec_Click(object sender, System.EventArgs e)
		{
			if(ListBoxEnableCodec.SelectedItems.Count ==0)return ;
			ListBoxDisableCodec.Items.Add(ListBoxEnableCodec.SelectedItem.ToString());
			ListBoxEnableCodec.Items.Remove(ListBoxEnableCodec.SelectedItem);
		}

		/// <summary>
		/// A codec that is enabled again lands at the end of the enabled list, and so comes last in
		/// the codec string.
		/// </summary>
		private void BtnEnableCodec_Click(object sender, System.EventArgs e)
		{
			if(ListBoxDisableCodec.SelectedItems.Count ==0)return ;
			ListBoxEnableCodec.Items.Add(ListBoxDisableCodec.SelectedItem.ToString());
			ListBoxDisableCodec.Items.Remove(ListBoxDisableCodec.SelectedItem);
		}

		#endregion

		#region Line list functions
		
		/// <summary>
		/// Reloads line names from cStoreLine and also checks the reject radio. Selecting index 0
		/// raises SelectedIndexChanged, which loads that line into the form.
		/// </summary>
		private void AddLines()
		{
			ComboLine.Items.Clear();
			RadioRejectCall.Checked=true;

			ArrayList arrLines=new ArrayList();
			cStoreLine.GetLineNameAll(ref arrLines);
			if(arrLines.Count<=0)return ;
			for(int i=0; i < arrLines.Count; i++)
			{
				ComboLine.Items.Add(arrLines[i]);
			}
			if(ComboLine.Items.Count >0)
			{
				ComboLine.SelectedIndex=0;
			}
		}

		#endregion

		#region Queue functions

		/// <summary>
		/// Follows the same clear, reload and select-first pattern as AddLines. An empty store
		/// leaves the combo empty with no selection.
		/// </summary>
		private void AddQueues()
		{
			ComboConnectToQueue.Items.Clear();

			ArrayList arrQueues=new ArrayList();
			cStoreQueue.GetQueueNameAll(ref arrQueues);
			if(arrQueues.Count<=0)return ;
			foreach(string sQueue in arrQueues)
			{
				ComboConnectToQueue.Items.Add(sQueue);
			}
			if(ComboConnectToQueue.Items.Count >0)
			{
				ComboConnectToQueue.SelectedIndex=0;
			}
		}

		#endregion

		#region Ring Group functions

		/// <summary>
		/// Uses the same pattern for ring groups, read through cStoreRingGroup.GetGroupNameAll.
		/// </summary>
		private void AddRingGroups()
		{
			ComboConnectToRingGroup.Items.Clear();

			ArrayList arrRingGroups=new ArrayList();
			cStoreRingGroup.GetGroupNameAll(ref arrRingGroups);
			if(arrRingGroups.Count<=0)return ;
			foreach(string sRingGroup in arrRingGroups)
			{
				ComboConnectToRingGroup.Items.Add(sRingGroup);
			}
			if(ComboConnectToRingGroup.Items.Count >0)
			{
				ComboConnectToRingGroup.SelectedIndex=0;
			}
		}
		
		#endregion

		#region Login functions

		/// <summary>
		/// Fills the login targets from cStoreUser.GetUserAll. UpdateIncomingCallUI can only select
		/// names that appear here.
		/// </summary>
		private void AddUsers()
		{
			ComboConnectToLogin.Items.Clear();

			ArrayList arrUsers=new ArrayList();
			cStoreUser.GetUserAll(ref arrUsers);
			if(arrUsers.Count<=0)return ;
			for(int i=0; i < arrUsers.Count; i++)
			{
				ComboConnectToLogin.Items.Add(arrUsers[i]);
			}
			if(ComboConnectToLogin.Items.Count >0)
			{
				ComboConnectToLogin.SelectedIndex=0;
			}
		}

		#endregion

		#region Rooms functions

		/// <summary>
		/// Fills the room targets from cStoreRoom, using the same clear, reload and select-first
		/// steps as the other lists.
		/// </summary>
		private void AddRooms()
		{
			ComboConnectToRoom.Items.Clear();

			ArrayList arrRooms=new ArrayList();
			cStoreRoom.GetRoomNameAll(ref arrRooms);
			if(arrRooms.Count<=0)return ;
			for(int i=0; i < arrRooms.Count; i++)
			{
				ComboConnectToRoom.Items.Add(arrRooms[i]);
			}
			if(ComboConnectToRoom.Items.Count >0)
			{
				ComboConnectToRoom.SelectedIndex=0;
			}
		}

		#endregion
        
    }
}
