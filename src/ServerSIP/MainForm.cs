/*
 * Creates the shared engine wrapper, hosts the two screens inside the tab pages, and starts or
 * stops the server from one button. A tab change or a successful start calls OnSetActive on the
 * visible screen, and closing the form stops a running server.
 */
using System;
using System.Windows.Forms;

namespace ServerSIP
{
	public partial class MainForm : System.Windows.Forms.Form
	{
		LineForm m_objLineForm = new LineForm();
		CallPickupForm m_objCallPickupForm = new CallPickupForm();

		public MainForm()
		{
			InitializeComponent();

			// Sets the static field that cZalvinorLine and cZalvinorPickUpGroup use to reach the
			// engine. It is assigned before SetActivePage calls into any screen.
			cZalvinorServerSIP.mZalvinorSIP = new cZalvinorServerSIP(this);

			// The screens live inside their tab pages, without borders, filling the page.
			AddPage(TabPageLines, m_objLineForm);
			AddPage(TabPageCallPickup, m_objCallPickupForm);
			SetActivePage();
		}

		private static void AddPage(TabPage objPage, Form objForm)
		{
			// A Form must stop being top level before another control's Controls collection will
			// accept it.
			objForm.TopLevel = false;
			objForm.FormBorderStyle = FormBorderStyle.None;
			objForm.Dock = DockStyle.Fill;
			objPage.Controls.Add(objForm);
			objForm.Show();
		}

		public void AddStatusLog(string sStatus)
		{
			ListBoxStatusLog.Items.Add(DateTime.Now.ToString("HH:mm:ss") + " " + sStatus);
			// Scrolls the list so that the newest entry stays visible.
			ListBoxStatusLog.TopIndex = ListBoxStatusLog.Items.Count - 1;
		}

		// The shown screen reloads what the store holds.
		private void SetActivePage()
		{
			if (TabControlMain.SelectedTab == TabPageLines)
			{
				m_objLineForm.OnSetActive();
			}
			else if (TabControlMain.SelectedTab == TabPageCallPickup)
			{
				m_objCallPickupForm.OnSetActive();
			}
		}

		private void TabControlMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetActivePage();
		}

		private void BtnStart_Click(object sender, EventArgs e)
		{
			if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized())
			{
				cZalvinorServerSIP.mZalvinorSIP.StopServer();
			}
			else if (cZalvinorServerSIP.mZalvinorSIP.StartServer())
			{
				SetActivePage();
			}
			// The label is read back from the engine state, so a failed start leaves the button
			// reading "Start".
			BtnStart.Text = cZalvinorServerSIP.mZalvinorSIP.IsInitialized() ? "Stop" : "Start";
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (cZalvinorServerSIP.mZalvinorSIP.IsInitialized())
			{
				cZalvinorServerSIP.mZalvinorSIP.StopServer();
			}
		}
	}
}
