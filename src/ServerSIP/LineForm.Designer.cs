namespace ServerSIP
{
    partial class LineForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.ComboBox ComboConnectToRoom;
        internal System.Windows.Forms.ComboBox ComboConnectToLogin;
        internal System.Windows.Forms.RadioButton RadioConnectToRoom;
        internal System.Windows.Forms.RadioButton RadioConnectToLogin;
        internal System.Windows.Forms.RadioButton RadioRejectCall;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.ComboBox ComboLine;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.Button BtnRemoveLine;
        internal System.Windows.Forms.Button BtnEnableCodec;
        internal System.Windows.Forms.Button BtnClearLineDlg;
        internal System.Windows.Forms.Button BtnDisableCodec;
        internal System.Windows.Forms.ListBox ListBoxDisableCodec;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.ListBox ListBoxEnableCodec;
        internal System.Windows.Forms.Button BtnAddLine;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.ComboBox ComboConnectToRingGroup;
        internal System.Windows.Forms.ComboBox ComboConnectToQueue;
        internal System.Windows.Forms.RadioButton RadioConnectToRingGroup;
        internal System.Windows.Forms.RadioButton RadioConnectToQueue;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.CheckBox CheckBoxRegLine;
        internal System.Windows.Forms.TextBox EditServerPort;
        internal System.Windows.Forms.TextBox EditPassword;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.Label Label6;
        internal System.Windows.Forms.TextBox EditServerAddr;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.TextBox EditAuthUser;
        internal System.Windows.Forms.Label Label5;
        private System.Windows.Forms.GroupBox groupBoxLineType;
        internal System.Windows.Forms.RadioButton RadioLineTypeTLS;
        internal System.Windows.Forms.RadioButton RadioLineTypeTCP;
        internal System.Windows.Forms.RadioButton RadioLineTypeUDP;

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
            this.GroupBox4 = new System.Windows.Forms.GroupBox();
            this.ComboConnectToRingGroup = new System.Windows.Forms.ComboBox();
            this.ComboConnectToQueue = new System.Windows.Forms.ComboBox();
            this.RadioConnectToRingGroup = new System.Windows.Forms.RadioButton();
            this.RadioConnectToQueue = new System.Windows.Forms.RadioButton();
            this.ComboConnectToRoom = new System.Windows.Forms.ComboBox();
            this.ComboConnectToLogin = new System.Windows.Forms.ComboBox();
            this.RadioConnectToRoom = new System.Windows.Forms.RadioButton();
            this.RadioConnectToLogin = new System.Windows.Forms.RadioButton();
            this.RadioRejectCall = new System.Windows.Forms.RadioButton();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label4 = new System.Windows.Forms.Label();
            this.ComboLine = new System.Windows.Forms.ComboBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.BtnRemoveLine = new System.Windows.Forms.Button();
            this.BtnEnableCodec = new System.Windows.Forms.Button();
            this.BtnClearLineDlg = new System.Windows.Forms.Button();
            this.BtnDisableCodec = new System.Windows.Forms.Button();
            this.ListBoxDisableCodec = new System.Windows.Forms.ListBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.ListBoxEnableCodec = new System.Windows.Forms.ListBox();
            this.BtnAddLine = new System.Windows.Forms.Button();
            this.Label15 = new System.Windows.Forms.Label();
            this.Label14 = new System.Windows.Forms.Label();
            this.Label13 = new System.Windows.Forms.Label();
            this.Label12 = new System.Windows.Forms.Label();
            this.Label11 = new System.Windows.Forms.Label();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBoxLineType = new System.Windows.Forms.GroupBox();
            this.RadioLineTypeTLS = new System.Windows.Forms.RadioButton();
            this.RadioLineTypeTCP = new System.Windows.Forms.RadioButton();
            this.RadioLineTypeUDP = new System.Windows.Forms.RadioButton();
            this.CheckBoxRegLine = new System.Windows.Forms.CheckBox();
            this.EditServerPort = new System.Windows.Forms.TextBox();
            this.EditPassword = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.Label6 = new System.Windows.Forms.Label();
            this.EditServerAddr = new System.Windows.Forms.TextBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.EditAuthUser = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.GroupBox4.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.groupBoxLineType.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox4
            // 
            this.GroupBox4.Controls.Add(this.ComboConnectToRingGroup);
            this.GroupBox4.Controls.Add(this.ComboConnectToQueue);
            this.GroupBox4.Controls.Add(this.RadioConnectToRingGroup);
            this.GroupBox4.Controls.Add(this.RadioConnectToQueue);
            this.GroupBox4.Controls.Add(this.ComboConnectToRoom);
            this.GroupBox4.Controls.Add(this.ComboConnectToLogin);
            this.GroupBox4.Controls.Add(this.RadioConnectToRoom);
            this.GroupBox4.Controls.Add(this.RadioConnectToLogin);
            this.GroupBox4.Controls.Add(this.RadioRejectCall);
            this.GroupBox4.Location = new System.Drawing.Point(12, 435);
            this.GroupBox4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox4.Name = "GroupBox4";
            this.GroupBox4.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox4.Size = new System.Drawing.Size(736, 124);
            this.GroupBox4.TabIndex = 3;
            this.GroupBox4.TabStop = false;
            this.GroupBox4.Text = " Incoming call settings";
            // 
            // ComboConnectToRingGroup
            // 
            this.ComboConnectToRingGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnectToRingGroup.FormattingEnabled = true;
            this.ComboConnectToRingGroup.Location = new System.Drawing.Point(511, 91);
            this.ComboConnectToRingGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboConnectToRingGroup.MaxLength = 256;
            this.ComboConnectToRingGroup.Name = "ComboConnectToRingGroup";
            this.ComboConnectToRingGroup.Size = new System.Drawing.Size(202, 24);
            this.ComboConnectToRingGroup.Sorted = true;
            this.ComboConnectToRingGroup.TabIndex = 9;
            // 
            // ComboConnectToQueue
            // 
            this.ComboConnectToQueue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnectToQueue.FormattingEnabled = true;
            this.ComboConnectToQueue.Location = new System.Drawing.Point(511, 58);
            this.ComboConnectToQueue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboConnectToQueue.MaxLength = 256;
            this.ComboConnectToQueue.Name = "ComboConnectToQueue";
            this.ComboConnectToQueue.Size = new System.Drawing.Size(202, 24);
            this.ComboConnectToQueue.Sorted = true;
            this.ComboConnectToQueue.TabIndex = 7;
            // 
            // RadioConnectToRingGroup
            // 
            this.RadioConnectToRingGroup.AutoSize = true;
            this.RadioConnectToRingGroup.Location = new System.Drawing.Point(334, 93);
            this.RadioConnectToRingGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioConnectToRingGroup.Name = "RadioConnectToRingGroup";
            this.RadioConnectToRingGroup.Size = new System.Drawing.Size(175, 20);
            this.RadioConnectToRingGroup.TabIndex = 8;
            this.RadioConnectToRingGroup.TabStop = true;
            this.RadioConnectToRingGroup.Text = "Connect to Ring Group";
            this.RadioConnectToRingGroup.UseVisualStyleBackColor = true;
            // 
            // RadioConnectToQueue
            // 
            this.RadioConnectToQueue.AutoSize = true;
            this.RadioConnectToQueue.Location = new System.Drawing.Point(334, 61);
            this.RadioConnectToQueue.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioConnectToQueue.Name = "RadioConnectToQueue";
            this.RadioConnectToQueue.Size = new System.Drawing.Size(147, 20);
            this.RadioConnectToQueue.TabIndex = 6;
            this.RadioConnectToQueue.TabStop = true;
            this.RadioConnectToQueue.Text = "Connect to Queue";
            this.RadioConnectToQueue.UseVisualStyleBackColor = true;
            // 
            // ComboConnectToRoom
            // 
            this.ComboConnectToRoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnectToRoom.FormattingEnabled = true;
            this.ComboConnectToRoom.Location = new System.Drawing.Point(159, 91);
            this.ComboConnectToRoom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboConnectToRoom.MaxLength = 256;
            this.ComboConnectToRoom.Name = "ComboConnectToRoom";
            this.ComboConnectToRoom.Size = new System.Drawing.Size(153, 24);
            this.ComboConnectToRoom.Sorted = true;
            this.ComboConnectToRoom.TabIndex = 4;
            // 
            // ComboConnectToLogin
            // 
            this.ComboConnectToLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboConnectToLogin.FormattingEnabled = true;
            this.ComboConnectToLogin.Location = new System.Drawing.Point(159, 58);
            this.ComboConnectToLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboConnectToLogin.MaxLength = 256;
            this.ComboConnectToLogin.Name = "ComboConnectToLogin";
            this.ComboConnectToLogin.Size = new System.Drawing.Size(153, 24);
            this.ComboConnectToLogin.Sorted = true;
            this.ComboConnectToLogin.TabIndex = 2;
            // 
            // RadioConnectToRoom
            // 
            this.RadioConnectToRoom.AutoSize = true;
            this.RadioConnectToRoom.Location = new System.Drawing.Point(12, 93);
            this.RadioConnectToRoom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioConnectToRoom.Name = "RadioConnectToRoom";
            this.RadioConnectToRoom.Size = new System.Drawing.Size(140, 20);
            this.RadioConnectToRoom.TabIndex = 3;
            this.RadioConnectToRoom.TabStop = true;
            this.RadioConnectToRoom.Text = "Connect to Room";
            this.RadioConnectToRoom.UseVisualStyleBackColor = true;
            // 
            // RadioConnectToLogin
            // 
            this.RadioConnectToLogin.AutoSize = true;
            this.RadioConnectToLogin.Location = new System.Drawing.Point(12, 61);
            this.RadioConnectToLogin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioConnectToLogin.Name = "RadioConnectToLogin";
            this.RadioConnectToLogin.Size = new System.Drawing.Size(139, 20);
            this.RadioConnectToLogin.TabIndex = 1;
            this.RadioConnectToLogin.TabStop = true;
            this.RadioConnectToLogin.Text = "Connect to Login";
            this.RadioConnectToLogin.UseVisualStyleBackColor = true;
            // 
            // RadioRejectCall
            // 
            this.RadioRejectCall.AutoSize = true;
            this.RadioRejectCall.Location = new System.Drawing.Point(12, 27);
            this.RadioRejectCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioRejectCall.Name = "RadioRejectCall";
            this.RadioRejectCall.Size = new System.Drawing.Size(127, 20);
            this.RadioRejectCall.TabIndex = 0;
            this.RadioRejectCall.TabStop = true;
            this.RadioRejectCall.Text = "Reject the call.";
            this.RadioRejectCall.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(268, 28);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(120, 16);
            this.Label3.TabIndex = 33;
            this.Label3.Text = "Disabled codecs:";
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(23, 12);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(81, 16);
            this.Label4.TabIndex = 29;
            this.Label4.Text = "Line Name:";
            // 
            // ComboLine
            // 
            this.ComboLine.FormattingEnabled = true;
            this.ComboLine.Location = new System.Drawing.Point(23, 32);
            this.ComboLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboLine.MaxLength = 256;
            this.ComboLine.Name = "ComboLine";
            this.ComboLine.Size = new System.Drawing.Size(274, 24);
            this.ComboLine.TabIndex = 0;
            this.ComboLine.SelectedIndexChanged += new System.EventHandler(this.ComboLine_SelectedIndexChanged);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(12, 28);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(117, 16);
            this.Label2.TabIndex = 32;
            this.Label2.Text = "Enabled codecs:";
            // 
            // BtnRemoveLine
            // 
            this.BtnRemoveLine.Location = new System.Drawing.Point(500, 79);
            this.BtnRemoveLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnRemoveLine.Name = "BtnRemoveLine";
            this.BtnRemoveLine.Size = new System.Drawing.Size(176, 38);
            this.BtnRemoveLine.TabIndex = 5;
            this.BtnRemoveLine.Text = "Remove";
            this.BtnRemoveLine.UseVisualStyleBackColor = true;
            this.BtnRemoveLine.Click += new System.EventHandler(this.BtnRemoveLine_Click);
            // 
            // BtnEnableCodec
            // 
            this.BtnEnableCodec.Location = new System.Drawing.Point(189, 107);
            this.BtnEnableCodec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnEnableCodec.Name = "BtnEnableCodec";
            this.BtnEnableCodec.Size = new System.Drawing.Size(50, 31);
            this.BtnEnableCodec.TabIndex = 2;
            this.BtnEnableCodec.Text = "<<";
            this.BtnEnableCodec.UseVisualStyleBackColor = true;
            this.BtnEnableCodec.Click += new System.EventHandler(this.BtnEnableCodec_Click);
            // 
            // BtnClearLineDlg
            // 
            this.BtnClearLineDlg.Location = new System.Drawing.Point(500, 126);
            this.BtnClearLineDlg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnClearLineDlg.Name = "BtnClearLineDlg";
            this.BtnClearLineDlg.Size = new System.Drawing.Size(176, 38);
            this.BtnClearLineDlg.TabIndex = 6;
            this.BtnClearLineDlg.Text = "Clear";
            this.BtnClearLineDlg.UseVisualStyleBackColor = true;
            this.BtnClearLineDlg.Click += new System.EventHandler(this.BtnClearLine_Click);
            // 
            // BtnDisableCodec
            // 
            this.BtnDisableCodec.Location = new System.Drawing.Point(189, 64);
            this.BtnDisableCodec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnDisableCodec.Name = "BtnDisableCodec";
            this.BtnDisableCodec.Size = new System.Drawing.Size(50, 31);
            this.BtnDisableCodec.TabIndex = 1;
            this.BtnDisableCodec.Text = ">>";
            this.BtnDisableCodec.UseVisualStyleBackColor = true;
            this.BtnDisableCodec.Click += new System.EventHandler(this.BtnDisableCodec_Click);
            // 
            // ListBoxDisableCodec
            // 
            this.ListBoxDisableCodec.FormattingEnabled = true;
            this.ListBoxDisableCodec.ItemHeight = 16;
            this.ListBoxDisableCodec.Location = new System.Drawing.Point(267, 48);
            this.ListBoxDisableCodec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListBoxDisableCodec.Name = "ListBoxDisableCodec";
            this.ListBoxDisableCodec.Size = new System.Drawing.Size(142, 100);
            this.ListBoxDisableCodec.TabIndex = 3;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.Label2);
            this.GroupBox1.Controls.Add(this.BtnEnableCodec);
            this.GroupBox1.Controls.Add(this.BtnDisableCodec);
            this.GroupBox1.Controls.Add(this.ListBoxDisableCodec);
            this.GroupBox1.Controls.Add(this.ListBoxEnableCodec);
            this.GroupBox1.Location = new System.Drawing.Point(12, 259);
            this.GroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox1.Size = new System.Drawing.Size(425, 167);
            this.GroupBox1.TabIndex = 2;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = " Codec Settings ";
            // 
            // ListBoxEnableCodec
            // 
            this.ListBoxEnableCodec.FormattingEnabled = true;
            this.ListBoxEnableCodec.ItemHeight = 16;
            this.ListBoxEnableCodec.Location = new System.Drawing.Point(12, 48);
            this.ListBoxEnableCodec.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ListBoxEnableCodec.Name = "ListBoxEnableCodec";
            this.ListBoxEnableCodec.Size = new System.Drawing.Size(142, 100);
            this.ListBoxEnableCodec.TabIndex = 0;
            // 
            // BtnAddLine
            // 
            this.BtnAddLine.Location = new System.Drawing.Point(500, 32);
            this.BtnAddLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.BtnAddLine.Name = "BtnAddLine";
            this.BtnAddLine.Size = new System.Drawing.Size(176, 38);
            this.BtnAddLine.TabIndex = 4;
            this.BtnAddLine.Text = "Add/Update";
            this.BtnAddLine.UseVisualStyleBackColor = true;
            this.BtnAddLine.Click += new System.EventHandler(this.BtnAddLine_Click);
            // 
            // Label15
            // 
            this.Label15.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label15.Location = new System.Drawing.Point(480, 372);
            this.Label15.Name = "Label15";
            this.Label15.Size = new System.Drawing.Size(184, 34);
            this.Label15.TabIndex = 34;
            this.Label15.Text = "- From LOGIN tab, enable user calls routing to LINE.";
            // 
            // Label14
            // 
            this.Label14.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.Location = new System.Drawing.Point(480, 331);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(184, 29);
            this.Label14.TabIndex = 33;
            this.Label14.Text = "- Use that account and add a LINE.";
            // 
            // Label13
            // 
            this.Label13.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.Location = new System.Drawing.Point(480, 277);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(184, 42);
            this.Label13.TabIndex = 32;
            this.Label13.Text = "- Get SIP account from any ITSP (IP-Telephony Service Provider).";
            // 
            // Label12
            // 
            this.Label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.Location = new System.Drawing.Point(480, 237);
            this.Label12.Name = "Label12";
            this.Label12.Size = new System.Drawing.Size(184, 28);
            this.Label12.TabIndex = 31;
            this.Label12.Text = "- It is also used to add PC to PHONE feature.";
            // 
            // Label11
            // 
            this.Label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.Location = new System.Drawing.Point(480, 196);
            this.Label11.Name = "Label11";
            this.Label11.Size = new System.Drawing.Size(184, 29);
            this.Label11.TabIndex = 30;
            this.Label11.Text = "- LINE allows to connect to other SIP servers.";
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.groupBoxLineType);
            this.GroupBox2.Controls.Add(this.CheckBoxRegLine);
            this.GroupBox2.Controls.Add(this.EditServerPort);
            this.GroupBox2.Controls.Add(this.EditPassword);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.EditServerAddr);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.EditAuthUser);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Location = new System.Drawing.Point(12, 72);
            this.GroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox2.Size = new System.Drawing.Size(425, 179);
            this.GroupBox2.TabIndex = 35;
            this.GroupBox2.TabStop = false;
            this.GroupBox2.Text = "Line details";
            // 
            // groupBoxLineType
            // 
            this.groupBoxLineType.Controls.Add(this.RadioLineTypeTLS);
            this.groupBoxLineType.Controls.Add(this.RadioLineTypeTCP);
            this.groupBoxLineType.Controls.Add(this.RadioLineTypeUDP);
            this.groupBoxLineType.Location = new System.Drawing.Point(310, 27);
            this.groupBoxLineType.Name = "groupBoxLineType";
            this.groupBoxLineType.Size = new System.Drawing.Size(100, 133);
            this.groupBoxLineType.TabIndex = 35;
            this.groupBoxLineType.TabStop = false;
            this.groupBoxLineType.Text = "Line Type";
            // 
            // RadioLineTypeTLS
            // 
            this.RadioLineTypeTLS.AutoSize = true;
            this.RadioLineTypeTLS.Location = new System.Drawing.Point(11, 83);
            this.RadioLineTypeTLS.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioLineTypeTLS.Name = "RadioLineTypeTLS";
            this.RadioLineTypeTLS.Size = new System.Drawing.Size(51, 20);
            this.RadioLineTypeTLS.TabIndex = 3;
            this.RadioLineTypeTLS.TabStop = true;
            this.RadioLineTypeTLS.Text = "TLS";
            this.RadioLineTypeTLS.UseVisualStyleBackColor = true;
            // 
            // RadioLineTypeTCP
            // 
            this.RadioLineTypeTCP.AutoSize = true;
            this.RadioLineTypeTCP.Location = new System.Drawing.Point(11, 60);
            this.RadioLineTypeTCP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioLineTypeTCP.Name = "RadioLineTypeTCP";
            this.RadioLineTypeTCP.Size = new System.Drawing.Size(52, 20);
            this.RadioLineTypeTCP.TabIndex = 2;
            this.RadioLineTypeTCP.TabStop = true;
            this.RadioLineTypeTCP.Text = "TCP";
            this.RadioLineTypeTCP.UseVisualStyleBackColor = true;
            // 
            // RadioLineTypeUDP
            // 
            this.RadioLineTypeUDP.AutoSize = true;
            this.RadioLineTypeUDP.Location = new System.Drawing.Point(11, 37);
            this.RadioLineTypeUDP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioLineTypeUDP.Name = "RadioLineTypeUDP";
            this.RadioLineTypeUDP.Size = new System.Drawing.Size(52, 20);
            this.RadioLineTypeUDP.TabIndex = 1;
            this.RadioLineTypeUDP.TabStop = true;
            this.RadioLineTypeUDP.Text = "UDP";
            this.RadioLineTypeUDP.UseVisualStyleBackColor = true;
            // 
            // CheckBoxRegLine
            // 
            this.CheckBoxRegLine.AutoSize = true;
            this.CheckBoxRegLine.Location = new System.Drawing.Point(14, 140);
            this.CheckBoxRegLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CheckBoxRegLine.Name = "CheckBoxRegLine";
            this.CheckBoxRegLine.Size = new System.Drawing.Size(107, 20);
            this.CheckBoxRegLine.TabIndex = 6;
            this.CheckBoxRegLine.Text = "Register line";
            this.CheckBoxRegLine.UseVisualStyleBackColor = true;
            // 
            // EditServerPort
            // 
            this.EditServerPort.Location = new System.Drawing.Point(158, 98);
            this.EditServerPort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EditServerPort.MaxLength = 20;
            this.EditServerPort.Name = "EditServerPort";
            this.EditServerPort.Size = new System.Drawing.Size(127, 23);
            this.EditServerPort.TabIndex = 5;
            // 
            // EditPassword
            // 
            this.EditPassword.Location = new System.Drawing.Point(158, 47);
            this.EditPassword.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EditPassword.MaxLength = 64;
            this.EditPassword.Name = "EditPassword";
            this.EditPassword.Size = new System.Drawing.Size(127, 23);
            this.EditPassword.TabIndex = 2;
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.Location = new System.Drawing.Point(158, 78);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(89, 16);
            this.Label7.TabIndex = 33;
            this.Label7.Text = "Server Port:";
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(158, 27);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(112, 16);
            this.Label6.TabIndex = 27;
            this.Label6.Text = "Auth Password:";
            // 
            // EditServerAddr
            // 
            this.EditServerAddr.Location = new System.Drawing.Point(14, 98);
            this.EditServerAddr.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EditServerAddr.MaxLength = 256;
            this.EditServerAddr.Name = "EditServerAddr";
            this.EditServerAddr.Size = new System.Drawing.Size(127, 23);
            this.EditServerAddr.TabIndex = 4;
            // 
            // Label8
            // 
            this.Label8.AutoSize = true;
            this.Label8.Location = new System.Drawing.Point(14, 78);
            this.Label8.Name = "Label8";
            this.Label8.Size = new System.Drawing.Size(92, 16);
            this.Label8.TabIndex = 31;
            this.Label8.Text = "Server Addr:";
            // 
            // EditAuthUser
            // 
            this.EditAuthUser.Location = new System.Drawing.Point(14, 47);
            this.EditAuthUser.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.EditAuthUser.MaxLength = 20;
            this.EditAuthUser.Name = "EditAuthUser";
            this.EditAuthUser.Size = new System.Drawing.Size(127, 23);
            this.EditAuthUser.TabIndex = 1;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(14, 27);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(84, 16);
            this.Label5.TabIndex = 25;
            this.Label5.Text = "Auth Login:";
            // 
            // LineForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 575);
            this.Controls.Add(this.GroupBox2);
            this.Controls.Add(this.Label15);
            this.Controls.Add(this.Label14);
            this.Controls.Add(this.Label13);
            this.Controls.Add(this.Label12);
            this.Controls.Add(this.Label11);
            this.Controls.Add(this.GroupBox4);
            this.Controls.Add(this.Label4);
            this.Controls.Add(this.ComboLine);
            this.Controls.Add(this.BtnRemoveLine);
            this.Controls.Add(this.BtnClearLineDlg);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.BtnAddLine);
            this.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.MaximizeBox = false;
            this.Name = "LineForm";
            this.Text = "LineForm";
            this.GroupBox4.ResumeLayout(false);
            this.GroupBox4.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.groupBoxLineType.ResumeLayout(false);
            this.groupBoxLineType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
