namespace ServerSIP
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button BtnStart;
        internal System.Windows.Forms.ListBox ListBoxStatusLog;
        internal System.Windows.Forms.TabControl TabControlMain;
        internal System.Windows.Forms.TabPage TabPageLines;
        internal System.Windows.Forms.TabPage TabPageCallPickup;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.BtnStart = new System.Windows.Forms.Button();
            this.ListBoxStatusLog = new System.Windows.Forms.ListBox();
            this.TabControlMain = new System.Windows.Forms.TabControl();
            this.TabPageLines = new System.Windows.Forms.TabPage();
            this.TabPageCallPickup = new System.Windows.Forms.TabPage();
            this.TabControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnStart
            // 
            this.BtnStart.Location = new System.Drawing.Point(12, 12);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(176, 38);
            this.BtnStart.TabIndex = 0;
            this.BtnStart.Text = "Start";
            this.BtnStart.UseVisualStyleBackColor = true;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // ListBoxStatusLog
            // 
            this.ListBoxStatusLog.FormattingEnabled = true;
            this.ListBoxStatusLog.HorizontalScrollbar = true;
            this.ListBoxStatusLog.ItemHeight = 16;
            this.ListBoxStatusLog.Location = new System.Drawing.Point(12, 660);
            this.ListBoxStatusLog.Name = "ListBoxStatusLog";
            this.ListBoxStatusLog.Size = new System.Drawing.Size(776, 132);
            this.ListBoxStatusLog.TabIndex = 2;
            // 
            // TabControlMain
            // 
            this.TabControlMain.Controls.Add(this.TabPageLines);
            this.TabControlMain.Controls.Add(this.TabPageCallPickup);
            this.TabControlMain.Location = new System.Drawing.Point(12, 58);
            this.TabControlMain.Name = "TabControlMain";
            this.TabControlMain.SelectedIndex = 0;
            this.TabControlMain.Size = new System.Drawing.Size(776, 596);
            this.TabControlMain.TabIndex = 1;
            this.TabControlMain.SelectedIndexChanged += new System.EventHandler(this.TabControlMain_SelectedIndexChanged);
            // 
            // TabPageLines
            // 
            this.TabPageLines.Name = "TabPageLines";
            this.TabPageLines.TabIndex = 0;
            this.TabPageLines.Text = "Lines";
            // 
            // TabPageCallPickup
            // 
            this.TabPageCallPickup.Name = "TabPageCallPickup";
            this.TabPageCallPickup.TabIndex = 1;
            this.TabPageCallPickup.Text = "Call Pickup";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 804);
            this.Controls.Add(this.BtnStart);
            this.Controls.Add(this.TabControlMain);
            this.Controls.Add(this.ListBoxStatusLog);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "ServerSIP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.TabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
