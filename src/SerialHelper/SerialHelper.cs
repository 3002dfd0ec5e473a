/*
 * A serial terminal form that talks to a Lua interpreter on a board over a serial port: it opens
 * the port with the chosen settings and shows incoming data as text or hex. It also sends typed
 * text or canned Lua snippets, and uploads, lists, downloads, runs, compiles and deletes Lua files
 * on the device by sending Lua commands and parsing the echoed output in ReceiveBox. Every long
 * operation paces itself with Delay, which pumps UI messages. This lets received data reach
 * ReceiveBox mid-operation and lets STOP or the "stdin" error check clear the shared Sending flag
 * between lines.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.IO;
using System.Linq;
using System.Net.Sockets;

namespace SerialHelper
{
    public partial class SerialHelper : Form
    {
        public static NetworkStream stream; 
        public static TcpClient tcpclient;
        /// <summary>
        /// Shared stop flag. DataSend_Click and UploadLua_Click set it and check it before each
        /// line. STOP_Click and ReceiveBox_TextChanged clear it, and both senders reset it when
        /// they finish or fail.
        /// </summary>
        public Boolean Sending = false;
        public static  string ip;
        public static  int port;

        public SerialHelper()
        {
            InitializeComponent();
            // A 20 ms Timer is owned by components, so it is disposed with the form. It reuses the
            // normal receive handler only when bytes are waiting; the null event args are never
            // read by that handler.
            if (Type.GetType("Mono.Runtime") != null)   //Mono的SerialPort不触发DataReceived，改用定时器查询
            {
                var poll = new Timer(components);
                poll.Interval = 20;
                poll.Tick += (s, e) =>
                {
                    if (serialPort1.IsOpen && serialPort1.BytesToRead > 0)
                    {
                        SerialPortDataReceive(s, null);
                    }
                };
                poll.Start();
            }
        }

        private void DataSend_Click(object sender, EventArgs e)
        {
            Sending = true;
            var sendStr = SendBox.Text;
            if (CharDisp.Checked)  //发送字符  
            {
                try
                {
                    // Without the newline option, the i == 0 condition ends the loop after one
                    // pass, so the whole SendBox text goes out once, unchanged. With it, each line
                    // goes out with "\r\n" appended; for example, "a" and "b" are sent as "a\r\n",
                    // a pause, then "b\r\n" and another pause.
                    for (int i = 0; i < SendBox.Lines.Length && Sending && (i == 0 || checkBoxNewlineSend.Checked); i++) {
                        if (checkBoxNewlineSend.Checked)
                        {
                            sendStr = SendBox.Lines[i] + "\r\n";
                        }
                        char[] sendData = sendStr.ToCharArray(); //将数每一个字符放入数组,发送完后，不加回车  
                        serialPort1.Write(sendData, 0, sendData.Length);

                        // SendDelay is a DropDownList preset to "200" at load, so the pause is one
                        // of its listed millisecond values. Delay keeps the UI live, so a STOP
                        // click can end the loop between lines.
                        Delay(Int32.Parse(SendDelay.Text));
                        
                    }
                }
                catch (Exception ex)  //异常处理  
                {
                    MessageBox.Show("错误：" + ex.Message);
                    Sending = false;
                }

            }
            else if (HEXDisp.Checked)      //发送16进制  
            {
                try
                {
                    // Hex mode sends exactly one byte, parsed as a decimal number: "65" sends
                    // 0x41. Text that does not parse, or a value above 255, lands in the outer
                    // catch.
                    byte i = Convert.ToByte(sendStr);

                    try
                    {
                        serialPort1.Write(new byte[] { i }, 0, 1);
                    }
                    catch (Exception ex)  //异常处理  
                    {
                        MessageBox.Show("错误：" + ex.Message);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("请输入0~255，即0x00~0xFF！");
                    Sending = false;
                }

            }
            // Cleared on every path, so a later upload or send starts with the flag in a known
            // state.
            Sending = false;
        }

        /// <summary>
        /// Raised on a serial worker thread, or on the UI thread by the Mono poll timer. All
        /// ReceiveBox updates go through Invoke, which needs the UI thread to be pumping messages;
        /// Delay provides that while operations wait for replies.
        /// </summary>
        private void SerialPortDataReceive(object sender, SerialDataReceivedEventArgs e)
        {
            int n = serialPort1.BytesToRead;  //先记录下来，防止某种情况下Buffer里的长度发生变化
            if (HEXDisp.Checked)      //以16进制方式显示
            {
                for (int i = 0; i < n; i++)		//依次读取单字节
                {
                    this.Invoke((EventHandler)(delegate
                    {
                        // Each byte becomes two uppercase hex digits and a space, so bytes 10 and
                        // 255 show as "0A FF ". Each byte takes its own Invoke round trip.
                        ReceiveBox.AppendText(string.Format("{0:X2} ", serialPort1.ReadByte()));
                    }));
                }
                

            }
            else if (CharDisp.Checked)   //还是以字符方式吧，读出来是什么就是什么
            {
                this.Invoke((EventHandler)(delegate
                {
                    // ReadExisting decodes the buffered bytes with the port's Encoding, which is
                    // set to UTF-8 when the port opens.
                    ReceiveBox.AppendText(serialPort1.ReadExisting());
                }));
            }
        }



        private void ClearReceive_Click(object sender, EventArgs e)
        {
            ReceiveBox.Clear();
        }

        private void Form1_Load(object sender, EventArgs e) //窗口加载时搜索串口
        {
            // Ports are sorted by name and the first is preselected; with no ports the index is -1
            // and COMNUM stays empty.
            string[] COM = SerialPort.GetPortNames();
            Array.Sort(COM);
            COMNUM.Items.AddRange(COM);
            COMNUM.SelectedIndex = COMNUM.Items.Count > 0 ? 0 : -1;

            BaudRate.SelectedIndex = BaudRate.Items.IndexOf("115200");

            SendDelay.SelectedIndex = SendDelay.Items.IndexOf("200");

            // Fills the local Lua file list right away, reusing the refresh button's handler.
            Refreash_Click(sender, e);
        }

        private void OpenClose_Click(object sender, EventArgs e)
        {
            // Close path: the settings unlock only if Close succeeds; on an exception the form
            // stays in its connected layout.
            if (serialPort1.IsOpen)
            {
                try
                {
                    serialPort1.Close();
                    DataSend.Enabled = false;
                    COMNUM.Enabled = true;
                    BaudRate.Enabled = true;
                    DataBit.Enabled = true;
                    StopBit.Enabled = true;
                    CheckBit.Enabled = true;
                } //关闭串口
                catch (Exception er) //异常处理  
                {
                    MessageBox.Show("错误：" + er.Message);
                    DataSend.Enabled = true;
                    COMNUM.Enabled = false;
                    BaudRate.Enabled = false;
                    DataBit.Enabled = false;
                    StopBit.Enabled = false;
                    CheckBit.Enabled = false;
                }



            }
            else
            {
                try
                {
                    // Close on a port that is not open is harmless here; it ensures the property
                    // changes below happen on a closed port.
                    serialPort1.Close();
                    serialPort1.Encoding = Encoding.GetEncoding("utf-8");
                    serialPort1.PortName = COMNUM.Text; //COM名  
                    serialPort1.BaudRate = Convert.ToInt32(BaudRate.Text); //波特率 
                    serialPort1.DataBits = Convert.ToInt32(DataBit.Text); //数据位  
                    // The indexes follow the StopBit items "0", "1", "1.5" and "2". If the text
                    // was typed rather than picked, SelectedIndex is -1 and StopBits keeps its
                    // earlier value. The parity switch below works the same way.
                    switch (StopBit.SelectedIndex)		//开关停止位
                    {
                        case 0:
                            serialPort1.StopBits = System.IO.Ports.StopBits.None;
                            break;
                        case 1:
                            serialPort1.StopBits = System.IO.Ports.StopBits.One;
                            break;
                        case 2:
                            serialPort1.StopBits = System.IO.Ports.StopBits.OnePointFive;
                            break;
                        case 3:
                            serialPort1.StopBits = System.IO.Ports.StopBits.Two;
                            break;
                    }
                    switch (CheckBit.SelectedIndex)	//开关检验位
                    {
                        case 0:
                            serialPort1.Parity = System.IO.Ports.Parity.None;
                            break;
                        case 1:
                            serialPort1.Parity = System.IO.Ports.Parity.Odd;
                            break;
                        case 2:
                            serialPort1.Parity = System.IO.Ports.Parity.Even;
                            break;
                    }
                    serialPort1.Open();
                }
                catch (Exception er) //异常处理  
                {
                    MessageBox.Show("错误：" + er.Message);
                }
                // Checked outside the try, so a failed Open leaves the controls unlocked. On
                // success a bare "\r\n" is sent to the device.
                if (serialPort1.IsOpen)
                { 
                    DataSend.Enabled = true;
                    COMNUM.Enabled = false;
                    BaudRate.Enabled = false;
                    DataBit.Enabled = false;
                    StopBit.Enabled = false;
                    CheckBit.Enabled = false;
                    serialPort1.Write("\r\n");
                }
            }
            // The button caption always follows the real port state after either branch.
            OpenClose.Text = serialPort1.IsOpen ? "关闭串口" : "打开串口";

        }

        private void Refreash_Click(object sender, EventArgs e)
        {
            // Only .lua files directly in the application's base directory are listed, by file
            // name alone. Upload and download join that same directory to the name.
            var files = Directory.GetFiles(System.AppDomain.CurrentDomain.SetupInformation.ApplicationBase, "*.lua");
            localFileList.Items.Clear();
            foreach (var file in files)
            {
                localFileList.Items.Add(Path.GetFileName(file));
            }
        }

        private void UploadLua_Click(object sender, EventArgs e)
        {
            // Upload needs a selected local file and an open port, and it disables both send
            // buttons until it finishes.
            if (localFileList.Items.Count == 0 || localFileList.SelectedIndex < 0)
            {
                MessageBox.Show("选择一个文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            UploadLua.Enabled = false;
            DataSend.Enabled = false;
            UploadLua.Text = "上传中...";
            Sending = true;
            StreamReader file = new StreamReader(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + localFileList.SelectedItem.ToString(), Encoding.GetEncoding("utf-8"));
            try
            {
                string line;
                // The upload replaces the device file. It removes the file, opens it with "w+",
                // then rewrites it line by line, pausing after each command so the interpreter can
                // take it in.
                char[] removeFile = string.Format("file.remove(\"{0}\")", localFileList.SelectedItem.ToString()).ToCharArray();
                serialPort1.Write(removeFile, 0, removeFile.Length);
                serialPort1.Write("\r\n");
                Delay(Int32.Parse(SendDelay.Text));
                char[] fileOpen = string.Format("file.open(\"{0}\", \"w+\")", localFileList.SelectedItem.ToString()).ToCharArray();
                serialPort1.Write(fileOpen, 0, fileOpen.Length);
                serialPort1.Write("\r\n");
                Delay(Int32.Parse(SendDelay.Text));
                // Ends early when Sending turns false, which happens through STOP or the "stdin"
                // check in ReceiveBox_TextChanged. The file is still closed on the device after
                // the loop.
                while ((line = file.ReadLine()) != null && Sending)	//整行发送
                {
                    // Each source line is wrapped in a Lua string literal; for example,
                    // print("hi") becomes file.writeline("print(\"hi\")"), with the quotes escaped
                    // by Escape.
                    char[] fileOut = string.Format("file.writeline(\"{0}\")", Escape(line)).ToCharArray();
                    serialPort1.Write(fileOut, 0, fileOut.Length);
                    serialPort1.Write("\r\n");
                    Delay(Int32.Parse(SendDelay.Text));		//对付lua编译器用的，同时还避免了发送太快导致系统不可控的情况
                }
                serialPort1.Write("\r\n");
                char[] fileClose = "file.close()".ToCharArray();
                serialPort1.Write(fileClose, 0, fileClose.Length);
                serialPort1.Write("\r\n");
                Delay(Int32.Parse(SendDelay.Text));
            }
            catch (Exception er) //异常处理  
            {
                MessageBox.Show("错误：" + er.Message);
                Sending = false;
            }
            Sending = false;
            file.Close();
            DataSend.Enabled = true;
            UploadLua.Enabled = true;
            UploadLua.Text = "上传";
        }

        private void Read_Click(object sender, EventArgs e)
        {
            try
            {
                remoteFileList.Items.Clear();
                ReceiveBox.Clear();
                if (!serialPort1.IsOpen)
                {
                    MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                serialPort1.WriteLine("l = file.list();");
                Delay(Int32.Parse(SendDelay.Text));
                serialPort1.WriteLine("   for k, v in pairs(l) do");
                Delay(Int32.Parse(SendDelay.Text));
                serialPort1.WriteLine("       print(\"name:\"..k..\", size: \"..v)");
                Delay(Int32.Parse(SendDelay.Text));
                serialPort1.WriteLine("   end");
                Delay(Int32.Parse(SendDelay.Text));
                // The total wait is four SendDelay pauses plus one second. Any output that arrives
                // after this is not parsed.
                Delay(1000);


                // Drops everything through the echoed "end" and the character after it, so only
                // the printed listing remains.
                ReceiveBox.Text = ReceiveBox.Text.Substring(ReceiveBox.Text.IndexOf("end") + 4, ReceiveBox.Text.Length - ReceiveBox.Text.IndexOf("end") - 4);
                // Splitting on ':' gives, for "name:a.lua, size: 30", the pieces "name", "a.lua,
                // size" and " 30…". Each odd piece therefore starts with a file name ending at the
                // comma.
                var filelist = ReceiveBox.Text.Split(':');
                for (int i = 1; i < filelist.Length; i += 2)
                {
                    remoteFileList.Items.Add(filelist[i].Substring(0, filelist[i].IndexOf(",")));
                }
            }
            catch (ArgumentOutOfRangeException ex)
            {
                // A piece without a comma, or text too short to trim, raises this exception, and
                // the list is left partly filled or empty.
                MessageBox.Show("读取文件列表失败！请重新获取" + ex.Message);
            }
            catch (Exception er) //异常处理  
            {
                MessageBox.Show("错误：" + er.Message);
            }
        }

        private void Execute_Click(object sender, EventArgs e)
        {
            if (remoteFileList.Items.Count == 0 || remoteFileList.SelectedIndex < 0)
            {
                MessageBox.Show("选择一个文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // dofile runs the selected device file; its output shows up in ReceiveBox through the
            // normal receive path.
            serialPort1.WriteLine(string.Format("dofile(\"{0}\")", remoteFileList.SelectedItem.ToString()));
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (remoteFileList.Items.Count == 0 || remoteFileList.SelectedIndex < 0)
            {
                MessageBox.Show("选择一个文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("确定要从flash中删除选定文件吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                serialPort1.WriteLine(string.Format("file.remove(\"{0}\")", remoteFileList.SelectedItem.ToString()));
                // Reloads the device list after the remove command, reusing Read_Click, which
                // waits for and parses a fresh listing.
                Read_Click(sender, e);
            }
        }

        private void Compile_Click(object sender, EventArgs e)
        {
            if (remoteFileList.Items.Count == 0 || remoteFileList.SelectedIndex < 0)
            {
                MessageBox.Show("选择一个文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (MessageBox.Show("确定要编译选定文件吗？", "确认", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // node.compile is sent only after the user confirms.
                serialPort1.WriteLine(string.Format("node.compile(\"{0}\")", remoteFileList.SelectedItem.ToString()));
            }

        }

        /// <summary>
        /// 延迟函数。例如调用Delay(1000);表示延迟1000个毫秒，即1秒
        /// </summary>
        /// <param name="milliSecond">延迟多少个毫秒</param>
        public static void Delay(int milliSecond)
        {

            // A busy wait that keeps processing window messages. This is what lets received-data
            // Invokes, STOP clicks and TextChanged handlers run while a send or upload is in
            // progress.
            int start = Environment.TickCount;

            // Compares the difference in TickCount ticks, so Delay(200) returns once at least 200
            // ms have passed; zero or negative values return at once.
            while (Math.Abs(Environment.TickCount - start) < milliSecond) //毫秒
            {

                Application.DoEvents();

            }

        }

        //换码函数，用于发送字符串前处理字符串里面的换码字符（如"\r\n"之类）
        public static string Escape(string line)
        {
            // Turns control characters, both quote kinds and backslash into two-character
            // backslash escapes. This lets a line sit inside a double-quoted Lua string, so a tab
            // becomes "\t" and a quote becomes \". Other characters pass through unchanged.
            StringBuilder sb = new StringBuilder(line.Length);

            foreach (var ch in line)
            {
                switch (ch)
                {
                    case '\a':
                        sb.AppendFormat("{0}{1}", '\\', 'a');
                        break;
                    case '\b':
                        sb.AppendFormat("{0}{1}", '\\', 'b');
                        break;
                    case '\f':
                        sb.AppendFormat("{0}{1}", '\\', 'f');
                        break;
                    case '\n':
                        sb.AppendFormat("{0}{1}", '\\', 'n');
                        break;
                    case '\r':
                        sb.AppendFormat("{0}{1}", '\\', 'r');
                        break;
                    case '\t':
                        sb.AppendFormat("{0}{1}", '\\', 't');
                        break;
                    case '\v':
                        sb.AppendFormat("{0}{1}", '\\', 'v');
                        break;
                    case '\'':
                        sb.AppendFormat("{0}{1}", '\\', '\'');
                        break;
                    case '\"':
                        sb.AppendFormat("{0}{1}", '\\', '\"');
                        break;
                    case '\\':
                        sb.AppendFormat("{0}{1}", '\\', '\\');
                        break;
                    default:
                        sb.Append(ch);
                        break;
                }
            }
            return sb.ToString();
        }

        private void STOP_Click(object sender, EventArgs e)
        {
            // Only sets the flag; a running loop stops at its next line check, which it reaches
            // because Delay pumps this click.
            Sending = false;
        }

        //检测到报错信息，停止发送
        private void ReceiveBox_TextChanged(object sender, EventArgs e)
        {
            // A match at index 0 is ignored. Replacing the text with "std in" raises TextChanged
            // again, and the replacement keeps that nested call from matching.
            if (ReceiveBox.Text.IndexOf("stdin") > 0)
            {
                ReceiveBox.Text = ReceiveBox.Text.Replace("stdin", "std in");
                // Waits a second, stops any running send or upload, then flashes the box red twice
                // over about one second.
                Delay(1000);
                Sending = false;
                ReceiveBox.BackColor = Color.Red;
                Delay(250);
                ReceiveBox.BackColor = Color.FromKnownColor(KnownColor.Control);
                Delay(250);
                ReceiveBox.BackColor = Color.Red;
                Delay(250);
                ReceiveBox.BackColor = Color.FromKnownColor(KnownColor.Control);
            }
        }

        private void Download_Click(object sender, EventArgs e)
        {
            if (remoteFileList.Items.Count == 0 || remoteFileList.SelectedIndex < 0)
            {
                MessageBox.Show("选择一个文件！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!serialPort1.IsOpen)
            {
                MessageBox.Show("串口未打开！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                ReceiveBox.Clear();
                // Sent as a single line, so the echo in ReceiveBox matches fileRead exactly and
                // can be found with IndexOf. Each file line is printed with its newline removed.
                string fileRead = string.Format("file.open(\"{0}\", \"r\") l = file.readline() while l do print((l:gsub(\"\\n\", \"\"))) l = file.readline() end file.close()", remoteFileList.SelectedItem.ToString());
                serialPort1.WriteLine(fileRead);
                Delay(Int32.Parse(SendDelay.Text));
                Delay(1000);

                //回显之后、提示符之前的各行就是文件内容
                var lines = ReceiveBox.Text.Substring(ReceiveBox.Text.IndexOf(fileRead) + fileRead.Length).Split(new string[] { "\r\n", "\n" }, StringSplitOptions.None);
                // The first split piece is the rest of the echo line and the last is the prompt,
                // so both are dropped. For pieces "", "x=1", "print(x)" and "> ", only the two
                // middle lines are written to a local file of the same name.
                File.WriteAllLines(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + remoteFileList.SelectedItem.ToString(), lines.Skip(1).Take(lines.Length - 2));
                Refreash_Click(sender, e);
            }
            catch (Exception er) //异常处理  
            {
                MessageBox.Show("错误：" + er.Message);
            }
        }

        /// <summary>
        /// Each quick command replaces the SendBox text with a Lua snippet and sends it through
        /// DataSend_Click. The send then follows the current display mode, newline option and
        /// delay, and it overwrites whatever the user had typed.
        /// </summary>
        private void noderesetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "node.restart()";
            DataSend_Click(sender, e);
        }

        private void 获取当前ipToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A two-line snippet: with the newline option on, the lines are sent separately with a
            // pause between them. With it off, the whole text goes out in one write without a
            // trailing newline.
            SendBox.Text = "print(wifi.sta.getip())\r\nprint(wifi.ap.getip())";
            DataSend_Click(sender, e);
        }

        private void 显示heapToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "print(node.heap())";
            DataSend_Click(sender, e);
        }

        private void chipIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "print(node.chipid())";
            DataSend_Click(sender, e);
        }

        private void flashIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "print(node.flashid())";
            DataSend_Click(sender, e);
        }

        private void 清除wifi配置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "node.restore()";
            DataSend_Click(sender, e);
        }

        private void 启动原因ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SendBox.Text = "print(node.bootreason())";
            DataSend_Click(sender, e);
        }

        private void 读取ADC电压ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Changes the ADC mode before reading and restarts the board if that call returns
            // true; otherwise it prints the supply voltage reading.
            SendBox.Text = "if adc.force_init_mode(adc.INIT_VDD33)\r\nthen\r\nnode.restart()\r\nreturn\r\nend\r\nprint(\"ADC voltage (mV):\", adc.readvdd33(0))";
            DataSend_Click(sender, e);
        }

        private void 读取ADCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Works like the voltage item but uses adc.INIT_ADC and prints the raw value of
            // adc.read(0).
            SendBox.Text = "if adc.force_init_mode(adc.INIT_ADC)\r\nthen\r\nnode.restart()\r\nreturn\r\nend\r\nprint(\"ADC read:\", adc.read(0))";
            DataSend_Click(sender, e);
        }

        private void setHigh_Click(object sender, EventArgs e)
        {
            // The pin number text is inserted into the Lua source exactly as typed; it is "1" by
            // default.
            SendBox.Text = "gpio.mode(" + 目标PIN号.Text + ", gpio.OUTPUT)\r\ngpio.write(" + 目标PIN号.Text + ", gpio.HIGH)";
            DataSend_Click(sender, e);
        }

        private void setLow_Click(object sender, EventArgs e)
        {
            SendBox.Text = "gpio.mode(" + 目标PIN号.Text + ", gpio.OUTPUT)\r\ngpio.write(" + 目标PIN号.Text + ", gpio.LOW)";
            DataSend_Click(sender, e);
        }

        private void 格式化文件系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sends file.format() at once without asking the user to confirm.
            SendBox.Text = "file.format()";
            DataSend_Click(sender, e);
        }

        private void 连接到bingyuIOTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A three-line snippet that sets station mode, configures the station network and
            // connects.
            SendBox.Text = "wifi.setmode(wifi.STATION)\r\nwifi.sta.config({ ssid = \"belvelin-IOT\",pwd = \"YOUR_WIFI_PASSWORD\"})\r\nwifi.sta.connect()";
            DataSend_Click(sender, e);
        }

        private void 读取sta配置信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints the stored station settings, SSID and password, read twice through
            // wifi.sta.getconfig(true).
            SendBox.Text = "print(\"SSID:\" ..wifi.sta.getconfig(true).ssid..\"\\r\\npassword:\" .. wifi.sta.getconfig(true).pwd)";
            DataSend_Click(sender, e);
        }

    }
}
