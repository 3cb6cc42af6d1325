/*
 * Edits call pickup groups. Each group has a name typed or picked in ComboPickupGroup and a list
 * of member logins in ListBoxMember. OnSetActive loads the login choices and the group names, then
 * shows the members of the selected group. Changing the member list only changes the ListBox until
 * Add/Update passes the name and every listed member to cZalvinorPickUpGroup.AddCallPickUpGroup.
 * Picking another group reloads the list from cStoreCallPickUp and drops unsaved edits.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace ServerSIP
{
    public class CallPickupForm : Form
    {
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        /// <summary>
        /// Uses the default DropDown style, so Text can hold a name not yet in Items; this is how a
        /// new group name is entered.
        /// </summary>
        private ComboBox ComboPickupGroup;
        private Label label1;
        private Button BtnClearCallPickupGroup;
        private Button BtnRemoveCallPickupGroup;
        private Button BtnAddCallPickupGroup;
        private GroupBox groupBox2;
        private ListBox ListBoxMember;
        private Button BtnClearAgent;
        private Button BtnRemoveAgent;
        private Button BtnAddAgent;
        /// <summary>
        /// Set to DropDownList in InitializeComponent, so its Text is one of the loaded logins or
        /// empty.
        /// </summary>
        private ComboBox ComboMemberName;
        private Label label4;
        internal Label label2;
        internal Label label3;

        public CallPickupForm()
        {
            InitializeComponent();
        }

        private void BtnAddCallPickupGroup_Click(object sender, EventArgs e)
        {
            if (ComboPickupGroup.Text == "")
            {
                MessageBox.Show("Please enter pickup group name.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // FindStringExact ignores case, so typing "sales" when "Sales" is listed also asks for
            // confirmation and then updates that group.
            if (ComboPickupGroup.FindStringExact(ComboPickupGroup.Text) != -1)
            {
                if (MessageBox.Show("Pickup Group already exists, do you want to continue?", "VelveRo", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }
            }

            // Members come from what the ListBox shows now, whether loaded or edited, so an empty
            // ListBox saves the group with no members.
            ArrayList objMemberList = new ArrayList();
            GetMemberNameAll(ref objMemberList);

            if (!cZalvinorPickUpGroup.AddCallPickUpGroup(ComboPickupGroup.Text, objMemberList))
            {
                MessageBox.Show("Pickup Group couldn't be added.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // On an update the name is already listed, in any case, so this keeps it from appearing twice.
            if (ComboPickupGroup.FindStringExact(ComboPickupGroup.Text) == -1)
            {
                ComboPickupGroup.Items.Add(ComboPickupGroup.Text);
            }

            MessageBox.Show("PickUp Group added/updated successfully.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void BtnRemoveCallPickupGroup_Click(object sender, EventArgs e)
        {
            // Items.Contains compares case-sensitively, unlike FindStringExact below, so a name
            // that differs only in case returns here.
            if (ComboPickupGroup.Text == "" || !ComboPickupGroup.Items.Contains(ComboPickupGroup.Text))
            {
                return;
            }

            int nIndex = ComboPickupGroup.FindStringExact(ComboPickupGroup.Text);
            if (nIndex == -1)
            {
                return;
            }

            cZalvinorPickUpGroup.RemoveCallPickUpGroup(ComboPickupGroup.Text);
            ComboPickupGroup.Items.RemoveAt(nIndex);
            // ClearDlgUI runs after RemoveAt so the name and the removed group's members are gone
            // before the next group is chosen; with no groups left, Text stays empty and
            // ShowPickupGroupDetails below returns at once.
            ClearDlgUI();

            if (ComboPickupGroup.Items.Count > 0)
            {
                ComboPickupGroup.SelectedIndex = 0;
            }
            
            ShowPickupGroupDetails();
            MessageBox.Show("PickUp Group removed successfully.", "VelveRo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Clears only the form; nothing stored is changed.
        /// </summary>
        private void BtnClearCallPickupGroup_Click(object sender, EventArgs e)
        {
            ComboPickupGroup.Text = String.Empty;
            if (ComboMemberName.Items.Count > 0)
            {
                ComboMemberName.SelectedIndex = 0;
            }
            ListBoxMember.Items.Clear();
        }

        private void BtnAddAgent_Click(object sender, EventArgs e)
        {
            // The duplicate check ignores case, and a new login is inserted at the top rather than
            // appended.
            if (ListBoxMember.FindStringExact(ComboMemberName.Text) != -1)
            {
                return;
            }

            ListBoxMember.Items.Insert(0, ComboMemberName.Text);
        }

        private void BtnRemoveAgent_Click(object sender, EventArgs e)
        {
            ListBoxMember.Items.Remove(ListBoxMember.SelectedItem);
        }

        private void BtnClearAgent_Click(object sender, EventArgs e)
        {
            ListBoxMember.Items.Clear();
        }

        private void ClearDlgUI()
        {
            ComboPickupGroup.Text = String.Empty;
            ListBoxMember.Items.Clear();
        }

        /// <summary>
        /// Appends to the caller's list without clearing it; every item is a string because members
        /// only come from ComboMemberName.Text or the store's names.
        /// </summary>
        private void GetMemberNameAll(ref ArrayList objList)
        {
            foreach (string sUserName in ListBoxMember.Items)
            {
                objList.Add(sUserName);
            }
        }

        private void AddUsers()
        {
            // Clearing first keeps repeated OnSetActive calls from listing users twice.
            ComboMemberName.Items.Clear();

            ArrayList objUserList = new ArrayList();

            cStoreUser.GetUserAll(ref objUserList);

            // With no users, the combo stays empty and unselected, so Add inserts an empty Text.
            if (objUserList.Count <= 0)
            {
                return;
            }

            for (int i = 0; i < objUserList.Count; ++i)
            {
                ComboMemberName.Items.Add(objUserList[i]);
            }

            if (ComboMemberName.SelectedIndex == -1 && ComboMemberName.Items.Count > 0)
            {
                ComboMemberName.SelectedIndex = 0;
            }
        }

        private void AddPickupGroups()
        {
            ComboPickupGroup.Items.Clear();

            ArrayList objGroupList = new ArrayList();

            cStoreCallPickUp.GetGroupNameAll(ref objGroupList);

            if (objGroupList.Count <= 0)
            {
                return;
            }

            foreach (string sGroupName in objGroupList)
            {
                ComboPickupGroup.Items.Add(sGroupName);
            }

            // Setting SelectedIndex also raises SelectedIndexChanged, which loads that group's
            // members.
            if (ComboPickupGroup.Items.Count > 0)
            {
                ComboPickupGroup.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Order matters: groups must be loaded and one selected before ShowPickupGroupDetails
        /// reads ComboPickupGroup.Text.
        /// </summary>
        public void OnSetActive()
        {
            AddUsers();
            AddPickupGroups();
            ShowPickupGroupDetails();
        }

        private void ComboPickupGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowPickupGroupDetails();
        }

        private void ShowPickupGroupDetails()
        {
            // Uses Text rather than SelectedItem, so a typed name that is not yet stored is looked
            // up too.
            string sGroupName = ComboPickupGroup.Text;
            if (sGroupName.Length == 0)
            {
                return;
            }

            ArrayList objMemberList = new ArrayList();
            // If the lookup fails, the ListBox keeps its earlier contents, which may belong to the
            // previously shown group.
            if (!cStoreCallPickUp.GetGroup(sGroupName, ref objMemberList))
            {
                return;
            }

            ListBoxMember.Items.Clear();
            foreach (string sUserName in objMemberList)
            {
                ListBoxMember.Items.Add(sUserName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and hooks up every button Click handler and the group combo's
        /// SelectedIndexChanged; the two bottom labels only show help text.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ComboPickupGroup = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnClearCallPickupGroup = new System.Windows.Forms.Button();
            this.BtnRemoveCallPickupGroup = new System.Windows.Forms.Button();
            this.BtnAddCallPickupGroup = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ListBoxMember = new System.Windows.Forms.ListBox();
            this.BtnClearAgent = new System.Windows.Forms.Button();
            this.BtnRemoveAgent = new System.Windows.Forms.Button();
            this.BtnAddAgent = new System.Windows.Forms.Button();
            this.ComboMemberName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ComboPickupGroup);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(508, 107);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Call Pickup";
            // 
            // ComboPickupGroup
            // 
            this.ComboPickupGroup.FormattingEnabled = true;
            this.ComboPickupGroup.Location = new System.Drawing.Point(11, 54);
            this.ComboPickupGroup.Margin = new System.Windows.Forms.Padding(4);
            this.ComboPickupGroup.MaxDropDownItems = 16;
            this.ComboPickupGroup.Name = "ComboPickupGroup";
            this.ComboPickupGroup.Size = new System.Drawing.Size(275, 24);
            this.ComboPickupGroup.TabIndex = 7;
            this.ComboPickupGroup.SelectedIndexChanged += new System.EventHandler(this.ComboPickupGroup_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 33);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Group Name:";
            // 
            // BtnClearCallPickupGroup
            // 
            this.BtnClearCallPickupGroup.Location = new System.Drawing.Point(534, 115);
            this.BtnClearCallPickupGroup.Margin = new System.Windows.Forms.Padding(4);
            this.BtnClearCallPickupGroup.Name = "BtnClearCallPickupGroup";
            this.BtnClearCallPickupGroup.Size = new System.Drawing.Size(176, 38);
            this.BtnClearCallPickupGroup.TabIndex = 10;
            this.BtnClearCallPickupGroup.Text = "Clear";
            this.BtnClearCallPickupGroup.UseVisualStyleBackColor = true;
            this.BtnClearCallPickupGroup.Click += new System.EventHandler(this.BtnClearCallPickupGroup_Click);
            // 
            // BtnRemoveCallPickupGroup
            // 
            this.BtnRemoveCallPickupGroup.Location = new System.Drawing.Point(534, 68);
            this.BtnRemoveCallPickupGroup.Margin = new System.Windows.Forms.Padding(4);
            this.BtnRemoveCallPickupGroup.Name = "BtnRemoveCallPickupGroup";
            this.BtnRemoveCallPickupGroup.Size = new System.Drawing.Size(176, 38);
            this.BtnRemoveCallPickupGroup.TabIndex = 9;
            this.BtnRemoveCallPickupGroup.Text = "Remove";
            this.BtnRemoveCallPickupGroup.UseVisualStyleBackColor = true;
            this.BtnRemoveCallPickupGroup.Click += new System.EventHandler(this.BtnRemoveCallPickupGroup_Click);
            // 
            // BtnAddCallPickupGroup
            // 
            this.BtnAddCallPickupGroup.Location = new System.Drawing.Point(534, 21);
            this.BtnAddCallPickupGroup.Margin = new System.Windows.Forms.Padding(4);
            this.BtnAddCallPickupGroup.Name = "BtnAddCallPickupGroup";
            this.BtnAddCallPickupGroup.Size = new System.Drawing.Size(176, 38);
            this.BtnAddCallPickupGroup.TabIndex = 8;
            this.BtnAddCallPickupGroup.Text = "Add/Update";
            this.BtnAddCallPickupGroup.UseVisualStyleBackColor = true;
            this.BtnAddCallPickupGroup.Click += new System.EventHandler(this.BtnAddCallPickupGroup_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ListBoxMember);
            this.groupBox2.Controls.Add(this.BtnClearAgent);
            this.groupBox2.Controls.Add(this.BtnRemoveAgent);
            this.groupBox2.Controls.Add(this.BtnAddAgent);
            this.groupBox2.Controls.Add(this.ComboMemberName);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.groupBox2.Location = new System.Drawing.Point(13, 145);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(4);
            this.groupBox2.Size = new System.Drawing.Size(507, 258);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Pickup Members";
            // 
            // ListBoxMember
            // 
            this.ListBoxMember.FormattingEnabled = true;
            this.ListBoxMember.ItemHeight = 16;
            this.ListBoxMember.Location = new System.Drawing.Point(11, 88);
            this.ListBoxMember.Name = "ListBoxMember";
            this.ListBoxMember.Size = new System.Drawing.Size(275, 148);
            this.ListBoxMember.TabIndex = 7;
            // 
            // BtnClearAgent
            // 
            this.BtnClearAgent.Location = new System.Drawing.Point(302, 197);
            this.BtnClearAgent.Margin = new System.Windows.Forms.Padding(4);
            this.BtnClearAgent.Name = "BtnClearAgent";
            this.BtnClearAgent.Size = new System.Drawing.Size(176, 38);
            this.BtnClearAgent.TabIndex = 6;
            this.BtnClearAgent.Text = "Clear";
            this.BtnClearAgent.UseVisualStyleBackColor = true;
            this.BtnClearAgent.Click += new System.EventHandler(this.BtnClearAgent_Click);
            // 
            // BtnRemoveAgent
            // 
            this.BtnRemoveAgent.Location = new System.Drawing.Point(302, 142);
            this.BtnRemoveAgent.Margin = new System.Windows.Forms.Padding(4);
            this.BtnRemoveAgent.Name = "BtnRemoveAgent";
            this.BtnRemoveAgent.Size = new System.Drawing.Size(176, 38);
            this.BtnRemoveAgent.TabIndex = 5;
            this.BtnRemoveAgent.Text = "Remove";
            this.BtnRemoveAgent.UseVisualStyleBackColor = true;
            this.BtnRemoveAgent.Click += new System.EventHandler(this.BtnRemoveAgent_Click);
            // 
            // BtnAddAgent
            // 
            this.BtnAddAgent.Location = new System.Drawing.Point(302, 88);
            this.BtnAddAgent.Margin = new System.Windows.Forms.Padding(4);
            this.BtnAddAgent.Name = "BtnAddAgent";
            this.BtnAddAgent.Size = new System.Drawing.Size(176, 38);
            this.BtnAddAgent.TabIndex = 4;
            this.BtnAddAgent.Text = "Add";
            this.BtnAddAgent.UseVisualStyleBackColor = true;
            this.BtnAddAgent.Click += new System.EventHandler(this.BtnAddAgent_Click);
            // 
            // ComboMemberName
            // 
            this.ComboMemberName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboMemberName.FormattingEnabled = true;
            this.ComboMemberName.Location = new System.Drawing.Point(11, 50);
            this.ComboMemberName.Margin = new System.Windows.Forms.Padding(4);
            this.ComboMemberName.Name = "ComboMemberName";
            this.ComboMemberName.Size = new System.Drawing.Size(275, 24);
            this.ComboMemberName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 28);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "Login:";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(21, 471);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(598, 17);
            this.label2.TabIndex = 60;
            this.label2.Text = "+ To pickup a ringing call on another phone/login ext, dial #5#Login   e.g. #5#4010" +
    "";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(21, 444);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(598, 17);
            this.label3.TabIndex = 61;
            this.label3.Text = "+ Call pickup function allows to pick up an incoming call on another phone/login e" +
    "xt.";
            // 
            // CallPickupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 575);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.BtnClearCallPickupGroup);
            this.Controls.Add(this.BtnRemoveCallPickupGroup);
            this.Controls.Add(this.BtnAddCallPickupGroup);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CallPickupForm";
            this.Text = "Call Pickup Form";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
