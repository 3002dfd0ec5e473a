namespace SerialHelper
{
    partial class SerialHelper
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.Refreash = new System.Windows.Forms.Button();
            this.UploadLua = new System.Windows.Forms.Button();
            this.localFileList = new System.Windows.Forms.ListBox();
            this.Download = new System.Windows.Forms.Button();
            this.Delete = new System.Windows.Forms.Button();
            this.Compile = new System.Windows.Forms.Button();
            this.Execute = new System.Windows.Forms.Button();
            this.Read = new System.Windows.Forms.Button();
            this.remoteFileList = new System.Windows.Forms.ListBox();
            this.STOP = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.SendDelay = new System.Windows.Forms.ComboBox();
            this.checkBoxNewlineSend = new System.Windows.Forms.CheckBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ReceiveBox = new System.Windows.Forms.TextBox();
            this.SendBox = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.ConnectionSetting = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.HEXDisp = new System.Windows.Forms.RadioButton();
            this.CharDisp = new System.Windows.Forms.RadioButton();
            this.OpenClose = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.CheckBit = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.StopBit = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.DataBit = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.BaudRate = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.COMNUM = new System.Windows.Forms.ComboBox();
            this.DataSend = new System.Windows.Forms.Button();
            this.quickCommand = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Command1 = new System.Windows.Forms.ToolStripMenuItem();
            this.noderesetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清除wifi配置ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.获取当前ipToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.显示heapToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chipIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.flashIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.启动原因ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.格式化文件系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Command2 = new System.Windows.Forms.ToolStripMenuItem();
            this.读取ADCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取ADC电压ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.目标PIN号 = new System.Windows.Forms.ToolStripTextBox();
            this.setHigh = new System.Windows.Forms.ToolStripMenuItem();
            this.setLow = new System.Windows.Forms.ToolStripMenuItem();
            this.Command3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearReceive = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.连接到bingyuIOTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.读取sta配置信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.ConnectionSetting.SuspendLayout();
            this.panel1.SuspendLayout();
            this.quickCommand.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.STOP);
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.SendDelay);
            this.splitContainer1.Panel2.Controls.Add(this.checkBoxNewlineSend);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitter1);
            this.splitContainer1.Panel2.Controls.Add(this.ConnectionSetting);
            this.splitContainer1.Panel2.Controls.Add(this.DataSend);
            this.splitContainer1.Panel2.Controls.Add(this.ClearReceive);
            this.splitContainer1.Size = new System.Drawing.Size(774, 613);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 0;
            // 
            // splitContainer3
            // 
            this.splitContainer3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.AutoScroll = true;
            this.splitContainer3.Panel1.Controls.Add(this.Refreash);
            this.splitContainer3.Panel1.Controls.Add(this.UploadLua);
            this.splitContainer3.Panel1.Controls.Add(this.localFileList);
            this.splitContainer3.Panel2.Controls.Add(this.Download);
            this.splitContainer3.Panel2.Controls.Add(this.Delete);
            this.splitContainer3.Panel2.Controls.Add(this.Compile);
            this.splitContainer3.Panel2.Controls.Add(this.Execute);
            this.splitContainer3.Panel2.Controls.Add(this.Read);
            this.splitContainer3.Panel2.Controls.Add(this.remoteFileList);
            this.splitContainer3.Size = new System.Drawing.Size(250, 613);
            this.splitContainer3.SplitterDistance = 283;
            this.splitContainer3.TabIndex = 1;
            // 
            // Refreash
            // 
            this.Refreash.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Refreash.Location = new System.Drawing.Point(3, 225);
            this.Refreash.Name = "Refreash";
            this.Refreash.Size = new System.Drawing.Size(242, 23);
            this.Refreash.TabIndex = 2;
            this.Refreash.Text = "刷新";
            this.Refreash.UseVisualStyleBackColor = true;
            this.Refreash.Click += new System.EventHandler(this.Refreash_Click);
            // 
            // UploadLua
            // 
            this.UploadLua.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.UploadLua.Location = new System.Drawing.Point(3, 254);
            this.UploadLua.Name = "UploadLua";
            this.UploadLua.Size = new System.Drawing.Size(242, 24);
            this.UploadLua.TabIndex = 1;
            this.UploadLua.Text = "上传";
            this.UploadLua.UseVisualStyleBackColor = true;
            this.UploadLua.Click += new System.EventHandler(this.UploadLua_Click);
            // 
            // localFileList
            // 
            this.localFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.localFileList.FormattingEnabled = true;
            this.localFileList.ItemHeight = 12;
            this.localFileList.Location = new System.Drawing.Point(3, 14);
            this.localFileList.Name = "localFileList";
            this.localFileList.Size = new System.Drawing.Size(242, 184);
            this.localFileList.TabIndex = 0;
            // 
            // Download
            // 
            this.Download.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Download.Location = new System.Drawing.Point(3, 3);
            this.Download.Name = "Download";
            this.Download.Size = new System.Drawing.Size(242, 23);
            this.Download.TabIndex = 6;
            this.Download.Text = "下载";
            this.Download.UseVisualStyleBackColor = true;
            this.Download.Click += new System.EventHandler(this.Download_Click);
            // 
            // Delete
            // 
            this.Delete.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Delete.Location = new System.Drawing.Point(11, 290);
            this.Delete.Name = "Delete";
            this.Delete.Size = new System.Drawing.Size(114, 23);
            this.Delete.TabIndex = 5;
            this.Delete.Text = "删除";
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Compile
            // 
            this.Compile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Compile.Location = new System.Drawing.Point(131, 290);
            this.Compile.Name = "Compile";
            this.Compile.Size = new System.Drawing.Size(114, 23);
            this.Compile.TabIndex = 4;
            this.Compile.Text = "编译";
            this.Compile.UseVisualStyleBackColor = true;
            this.Compile.Click += new System.EventHandler(this.Compile_Click);
            // 
            // Execute
            // 
            this.Execute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Execute.Location = new System.Drawing.Point(131, 261);
            this.Execute.Name = "Execute";
            this.Execute.Size = new System.Drawing.Size(114, 23);
            this.Execute.TabIndex = 3;
            this.Execute.Text = "执行";
            this.Execute.UseVisualStyleBackColor = true;
            this.Execute.Click += new System.EventHandler(this.Execute_Click);
            // 
            // Read
            // 
            this.Read.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Read.Location = new System.Drawing.Point(11, 261);
            this.Read.Name = "Read";
            this.Read.Size = new System.Drawing.Size(114, 23);
            this.Read.TabIndex = 2;
            this.Read.Text = "读取Flash";
            this.Read.UseVisualStyleBackColor = true;
            this.Read.Click += new System.EventHandler(this.Read_Click);
            // 
            // remoteFileList
            // 
            this.remoteFileList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.remoteFileList.FormattingEnabled = true;
            this.remoteFileList.ItemHeight = 12;
            this.remoteFileList.Location = new System.Drawing.Point(3, 32);
            this.remoteFileList.Name = "remoteFileList";
            this.remoteFileList.Size = new System.Drawing.Size(242, 220);
            this.remoteFileList.TabIndex = 1;
            // 
            // STOP
            // 
            this.STOP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.STOP.Location = new System.Drawing.Point(374, 576);
            this.STOP.Name = "STOP";
            this.STOP.Size = new System.Drawing.Size(60, 23);
            this.STOP.TabIndex = 62;
            this.STOP.Text = "停止";
            this.STOP.UseVisualStyleBackColor = true;
            this.STOP.Click += new System.EventHandler(this.STOP_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(169, 581);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 61;
            this.label1.Text = "通讯等待时间：";
            // 
            // SendDelay
            // 
            this.SendDelay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SendDelay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SendDelay.FormattingEnabled = true;
            this.SendDelay.Items.AddRange(new object[] {
            "5",
            "20",
            "50",
            "100",
            "200",
            "500",
            "1000",
            "2000"});
            this.SendDelay.Location = new System.Drawing.Point(264, 578);
            this.SendDelay.Name = "SendDelay";
            this.SendDelay.Size = new System.Drawing.Size(65, 20);
            this.SendDelay.TabIndex = 60;
            // 
            // checkBoxNewlineSend
            // 
            this.checkBoxNewlineSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkBoxNewlineSend.AutoSize = true;
            this.checkBoxNewlineSend.Checked = true;
            this.checkBoxNewlineSend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxNewlineSend.Location = new System.Drawing.Point(79, 580);
            this.checkBoxNewlineSend.Name = "checkBoxNewlineSend";
            this.checkBoxNewlineSend.Size = new System.Drawing.Size(84, 16);
            this.checkBoxNewlineSend.TabIndex = 59;
            this.checkBoxNewlineSend.Text = "发送换行符";
            this.checkBoxNewlineSend.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.Location = new System.Drawing.Point(9, 80);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.ReceiveBox);
            this.splitContainer2.Panel2.Controls.Add(this.SendBox);
            this.splitContainer2.Size = new System.Drawing.Size(496, 490);
            this.splitContainer2.SplitterDistance = 343;
            this.splitContainer2.TabIndex = 58;
            // 
            // ReceiveBox
            // 
            this.ReceiveBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ReceiveBox.BackColor = System.Drawing.SystemColors.Control;
            this.ReceiveBox.Location = new System.Drawing.Point(3, 3);
            this.ReceiveBox.Multiline = true;
            this.ReceiveBox.Name = "ReceiveBox";
            this.ReceiveBox.ReadOnly = true;
            this.ReceiveBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ReceiveBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReceiveBox.Size = new System.Drawing.Size(490, 337);
            this.ReceiveBox.TabIndex = 57;
            this.ReceiveBox.TextChanged += new System.EventHandler(this.ReceiveBox_TextChanged);
            // 
            // SendBox
            // 
            this.SendBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SendBox.Location = new System.Drawing.Point(3, 1);
            this.SendBox.Multiline = true;
            this.SendBox.Name = "SendBox";
            this.SendBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.SendBox.Size = new System.Drawing.Size(490, 139);
            this.SendBox.TabIndex = 26;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 611);
            this.splitter1.TabIndex = 57;
            this.splitter1.TabStop = false;
            // 
            // ConnectionSetting
            // 
            this.ConnectionSetting.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectionSetting.Controls.Add(this.panel1);
            this.ConnectionSetting.Controls.Add(this.OpenClose);
            this.ConnectionSetting.Controls.Add(this.label7);
            this.ConnectionSetting.Controls.Add(this.CheckBit);
            this.ConnectionSetting.Controls.Add(this.label6);
            this.ConnectionSetting.Controls.Add(this.StopBit);
            this.ConnectionSetting.Controls.Add(this.label5);
            this.ConnectionSetting.Controls.Add(this.DataBit);
            this.ConnectionSetting.Controls.Add(this.label4);
            this.ConnectionSetting.Controls.Add(this.BaudRate);
            this.ConnectionSetting.Controls.Add(this.label3);
            this.ConnectionSetting.Controls.Add(this.COMNUM);
            this.ConnectionSetting.Location = new System.Drawing.Point(3, 6);
            this.ConnectionSetting.Name = "ConnectionSetting";
            this.ConnectionSetting.Size = new System.Drawing.Size(497, 68);
            this.ConnectionSetting.TabIndex = 44;
            this.ConnectionSetting.TabStop = false;
            this.ConnectionSetting.Text = "连接设置";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.HEXDisp);
            this.panel1.Controls.Add(this.CharDisp);
            this.panel1.Location = new System.Drawing.Point(288, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 20);
            this.panel1.TabIndex = 54;
            // 
            // HEXDisp
            // 
            this.HEXDisp.AutoSize = true;
            this.HEXDisp.Location = new System.Drawing.Point(80, 3);
            this.HEXDisp.Name = "HEXDisp";
            this.HEXDisp.Size = new System.Drawing.Size(65, 16);
            this.HEXDisp.TabIndex = 1;
            this.HEXDisp.Text = "HEX显示";
            this.HEXDisp.UseVisualStyleBackColor = true;
            // 
            // CharDisp
            // 
            this.CharDisp.AutoSize = true;
            this.CharDisp.Checked = true;
            this.CharDisp.Location = new System.Drawing.Point(3, 3);
            this.CharDisp.Name = "CharDisp";
            this.CharDisp.Size = new System.Drawing.Size(71, 16);
            this.CharDisp.TabIndex = 0;
            this.CharDisp.TabStop = true;
            this.CharDisp.Text = "字符显示";
            this.CharDisp.UseVisualStyleBackColor = true;
            // 
            // OpenClose
            // 
            this.OpenClose.Location = new System.Drawing.Point(426, 12);
            this.OpenClose.Name = "OpenClose";
            this.OpenClose.Size = new System.Drawing.Size(61, 23);
            this.OpenClose.TabIndex = 53;
            this.OpenClose.Text = "打开串口";
            this.OpenClose.UseVisualStyleBackColor = true;
            this.OpenClose.Click += new System.EventHandler(this.OpenClose_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(146, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 52;
            this.label7.Text = "校验位：";
            // 
            // CheckBit
            // 
            this.CheckBit.FormattingEnabled = true;
            this.CheckBit.Items.AddRange(new object[] {
            "无",
            "奇",
            "偶"});
            this.CheckBit.Location = new System.Drawing.Point(205, 40);
            this.CheckBit.Name = "CheckBit";
            this.CheckBit.Size = new System.Drawing.Size(75, 20);
            this.CheckBit.TabIndex = 51;
            this.CheckBit.Text = "无";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 50;
            this.label6.Text = "停止位：";
            // 
            // StopBit
            // 
            this.StopBit.FormattingEnabled = true;
            this.StopBit.Items.AddRange(new object[] {
            "0",
            "1",
            "1.5",
            "2"});
            this.StopBit.Location = new System.Drawing.Point(65, 40);
            this.StopBit.Name = "StopBit";
            this.StopBit.Size = new System.Drawing.Size(75, 20);
            this.StopBit.TabIndex = 49;
            this.StopBit.Text = "1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(286, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 48;
            this.label5.Text = "数据位：";
            // 
            // DataBit
            // 
            this.DataBit.FormattingEnabled = true;
            this.DataBit.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.DataBit.Location = new System.Drawing.Point(345, 14);
            this.DataBit.Name = "DataBit";
            this.DataBit.Size = new System.Drawing.Size(75, 20);
            this.DataBit.TabIndex = 47;
            this.DataBit.Text = "8";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(146, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 46;
            this.label4.Text = "波特率：";
            // 
            // BaudRate
            // 
            this.BaudRate.FormattingEnabled = true;
            this.BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "115200",
            "128000",
            "256000"});
            this.BaudRate.Location = new System.Drawing.Point(205, 14);
            this.BaudRate.Name = "BaudRate";
            this.BaudRate.Size = new System.Drawing.Size(75, 20);
            this.BaudRate.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 44;
            this.label3.Text = "串口号：";
            // 
            // COMNUM
            // 
            this.COMNUM.FormattingEnabled = true;
            this.COMNUM.Location = new System.Drawing.Point(65, 14);
            this.COMNUM.Name = "COMNUM";
            this.COMNUM.Size = new System.Drawing.Size(75, 20);
            this.COMNUM.TabIndex = 43;
            // 
            // DataSend
            // 
            this.DataSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DataSend.ContextMenuStrip = this.quickCommand;
            this.DataSend.Enabled = false;
            this.DataSend.Location = new System.Drawing.Point(440, 577);
            this.DataSend.Name = "DataSend";
            this.DataSend.Size = new System.Drawing.Size(60, 23);
            this.DataSend.TabIndex = 40;
            this.DataSend.Text = "发送";
            this.DataSend.UseVisualStyleBackColor = true;
            this.DataSend.Click += new System.EventHandler(this.DataSend_Click);
            // 
            // quickCommand
            // 
            this.quickCommand.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Command1,
            this.Command2,
            this.Command3});
            this.quickCommand.Name = "quickCommand";
            this.quickCommand.Size = new System.Drawing.Size(193, 92);
            // 
            // Command1
            // 
            this.Command1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noderesetToolStripMenuItem,
            this.清除wifi配置ToolStripMenuItem,
            this.读取sta配置信息ToolStripMenuItem,
            this.获取当前ipToolStripMenuItem,
            this.显示heapToolStripMenuItem,
            this.chipIDToolStripMenuItem,
            this.flashIDToolStripMenuItem,
            this.启动原因ToolStripMenuItem,
            this.格式化文件系统ToolStripMenuItem,
            this.连接到bingyuIOTToolStripMenuItem});
            this.Command1.Name = "Command1";
            this.Command1.Size = new System.Drawing.Size(192, 22);
            this.Command1.Text = "系统操作";
            // 
            // noderesetToolStripMenuItem
            // 
            this.noderesetToolStripMenuItem.Name = "noderesetToolStripMenuItem";
            this.noderesetToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.noderesetToolStripMenuItem.Text = "重启";
            this.noderesetToolStripMenuItem.Click += new System.EventHandler(this.noderesetToolStripMenuItem_Click);
            // 
            // 清除wifi配置ToolStripMenuItem
            // 
            this.清除wifi配置ToolStripMenuItem.Name = "清除wifi配置ToolStripMenuItem";
            this.清除wifi配置ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.清除wifi配置ToolStripMenuItem.Text = "清除wifi配置";
            this.清除wifi配置ToolStripMenuItem.Click += new System.EventHandler(this.清除wifi配置ToolStripMenuItem_Click);
            // 
            // 获取当前ipToolStripMenuItem
            // 
            this.获取当前ipToolStripMenuItem.Name = "获取当前ipToolStripMenuItem";
            this.获取当前ipToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.获取当前ipToolStripMenuItem.Text = "显示当前IP";
            this.获取当前ipToolStripMenuItem.Click += new System.EventHandler(this.获取当前ipToolStripMenuItem_Click);
            // 
            // 显示heapToolStripMenuItem
            // 
            this.显示heapToolStripMenuItem.Name = "显示heapToolStripMenuItem";
            this.显示heapToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.显示heapToolStripMenuItem.Text = "显示剩余heap";
            this.显示heapToolStripMenuItem.Click += new System.EventHandler(this.显示heapToolStripMenuItem_Click);
            // 
            // chipIDToolStripMenuItem
            // 
            this.chipIDToolStripMenuItem.Name = "chipIDToolStripMenuItem";
            this.chipIDToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.chipIDToolStripMenuItem.Text = "chipID";
            this.chipIDToolStripMenuItem.Click += new System.EventHandler(this.chipIDToolStripMenuItem_Click);
            // 
            // flashIDToolStripMenuItem
            // 
            this.flashIDToolStripMenuItem.Name = "flashIDToolStripMenuItem";
            this.flashIDToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.flashIDToolStripMenuItem.Text = "flashID";
            this.flashIDToolStripMenuItem.Click += new System.EventHandler(this.flashIDToolStripMenuItem_Click);
            // 
            // 启动原因ToolStripMenuItem
            // 
            this.启动原因ToolStripMenuItem.Name = "启动原因ToolStripMenuItem";
            this.启动原因ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.启动原因ToolStripMenuItem.Text = "启动原因";
            this.启动原因ToolStripMenuItem.Click += new System.EventHandler(this.启动原因ToolStripMenuItem_Click);
            // 
            // 格式化文件系统ToolStripMenuItem
            // 
            this.格式化文件系统ToolStripMenuItem.Name = "格式化文件系统ToolStripMenuItem";
            this.格式化文件系统ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.格式化文件系统ToolStripMenuItem.Text = "格式化文件系统";
            this.格式化文件系统ToolStripMenuItem.Click += new System.EventHandler(this.格式化文件系统ToolStripMenuItem_Click);
            // 
            // Command2
            // 
            this.Command2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.读取ADCToolStripMenuItem,
            this.读取ADC电压ToolStripMenuItem,
            this.目标PIN号,
            this.setHigh,
            this.setLow});
            this.Command2.Name = "Command2";
            this.Command2.Size = new System.Drawing.Size(192, 22);
            this.Command2.Text = "数据";
            // 
            // 读取ADCToolStripMenuItem
            // 
            this.读取ADCToolStripMenuItem.Name = "读取ADCToolStripMenuItem";
            this.读取ADCToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.读取ADCToolStripMenuItem.Text = "读取ADC";
            this.读取ADCToolStripMenuItem.Click += new System.EventHandler(this.读取ADCToolStripMenuItem_Click);
            // 
            // 读取ADC电压ToolStripMenuItem
            // 
            this.读取ADC电压ToolStripMenuItem.Name = "读取ADC电压ToolStripMenuItem";
            this.读取ADC电压ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.读取ADC电压ToolStripMenuItem.Text = "读取ADC电压";
            this.读取ADC电压ToolStripMenuItem.Click += new System.EventHandler(this.读取ADC电压ToolStripMenuItem_Click);
            // 
            // 目标PIN号
            // 
            this.目标PIN号.Name = "目标PIN号";
            this.目标PIN号.Size = new System.Drawing.Size(100, 23);
            this.目标PIN号.Text = "1";
            // 
            // setHigh
            // 
            this.setHigh.Name = "setHigh";
            this.setHigh.Size = new System.Drawing.Size(160, 22);
            this.setHigh.Text = "拉高所选管脚";
            this.setHigh.Click += new System.EventHandler(this.setHigh_Click);
            // 
            // setLow
            // 
            this.setLow.Name = "setLow";
            this.setLow.Size = new System.Drawing.Size(160, 22);
            this.setLow.Text = "拉低所选管脚";
            this.setLow.Click += new System.EventHandler(this.setLow_Click);
            // 
            // Command3
            // 
            this.Command3.Name = "Command3";
            this.Command3.Size = new System.Drawing.Size(192, 22);
            this.Command3.Text = "toolStripMenuItem1";
            // 
            // ClearReceive
            // 
            this.ClearReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ClearReceive.Location = new System.Drawing.Point(12, 576);
            this.ClearReceive.Name = "ClearReceive";
            this.ClearReceive.Size = new System.Drawing.Size(61, 23);
            this.ClearReceive.TabIndex = 38;
            this.ClearReceive.Text = "清空接收";
            this.ClearReceive.UseVisualStyleBackColor = true;
            this.ClearReceive.Click += new System.EventHandler(this.ClearReceive_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.SerialPortDataReceive);
            // 
            // 连接到bingyuIOTToolStripMenuItem
            // 
            this.连接到bingyuIOTToolStripMenuItem.Name = "连接到bingyuIOTToolStripMenuItem";
            this.连接到bingyuIOTToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.连接到bingyuIOTToolStripMenuItem.Text = "连接到bingyu-IOT";
            this.连接到bingyuIOTToolStripMenuItem.Click += new System.EventHandler(this.连接到bingyuIOTToolStripMenuItem_Click);
            // 
            // 读取sta配置信息ToolStripMenuItem
            // 
            this.读取sta配置信息ToolStripMenuItem.Name = "读取sta配置信息ToolStripMenuItem";
            this.读取sta配置信息ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.读取sta配置信息ToolStripMenuItem.Text = "读取sta配置信息";
            this.读取sta配置信息ToolStripMenuItem.Click += new System.EventHandler(this.读取sta配置信息ToolStripMenuItem_Click);
            // 
            // SerialHelper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(774, 613);
            this.Controls.Add(this.splitContainer1);
            this.MinimumSize = new System.Drawing.Size(790, 652);
            this.Name = "SerialHelper";
            this.Text = "串口助手";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.ConnectionSetting.ResumeLayout(false);
            this.ConnectionSetting.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.quickCommand.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button DataSend;
        private System.Windows.Forms.Button ClearReceive;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox ConnectionSetting;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton HEXDisp;
        private System.Windows.Forms.RadioButton CharDisp;
        private System.Windows.Forms.Button OpenClose;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox CheckBit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox StopBit;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox DataBit;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox BaudRate;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox COMNUM;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TextBox ReceiveBox;
        private System.Windows.Forms.TextBox SendBox;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.CheckBox checkBoxNewlineSend;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Button Refreash;
        private System.Windows.Forms.Button UploadLua;
        private System.Windows.Forms.ListBox localFileList;
        private System.Windows.Forms.Button Compile;
        private System.Windows.Forms.Button Execute;
        private System.Windows.Forms.Button Read;
        private System.Windows.Forms.ListBox remoteFileList;
        private System.Windows.Forms.Button Delete;
        private System.Windows.Forms.ComboBox SendDelay;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button STOP;
        private System.Windows.Forms.Button Download;
        private System.Windows.Forms.ContextMenuStrip quickCommand;
        private System.Windows.Forms.ToolStripMenuItem Command1;
        private System.Windows.Forms.ToolStripMenuItem Command2;
        private System.Windows.Forms.ToolStripMenuItem Command3;
        private System.Windows.Forms.ToolStripMenuItem noderesetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 获取当前ipToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 显示heapToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chipIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem flashIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除wifi配置ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 启动原因ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取ADC电压ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取ADCToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox 目标PIN号;
        private System.Windows.Forms.ToolStripMenuItem setHigh;
        private System.Windows.Forms.ToolStripMenuItem setLow;
        private System.Windows.Forms.ToolStripMenuItem 格式化文件系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 连接到bingyuIOTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 读取sta配置信息ToolStripMenuItem;
    }
}
