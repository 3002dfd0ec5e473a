using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialHelper.Tests
{
    public class SerialTests
    {
        [Fact]
        public void StartListsPortsSettingsAndLocalLuaFiles()
        {
            File.WriteAllText(Path.Combine(FormDriver.ProgramFolder, "start.lua"), "print(1)\n");
            using (var app = new FormDriver())
            {
                Assert.Equal("串口助手", app.Form.Text);
                Assert.Contains(FormDriver.Port, app.Get<ComboBox>("COMNUM").Items.Cast<string>());
                Assert.Equal("115200", app.Get<ComboBox>("BaudRate").Text);
                Assert.Equal("200", app.Get<ComboBox>("SendDelay").Text);
                Assert.Contains("start.lua", app.Get<ListBox>("localFileList").Items.Cast<string>());
            }
        }

        [Fact]
        public void OpenMissingPortShowsErrorAndKeepsBoxesEnabled()
        {
            using (var app = new FormDriver())
            {
                var shown = app.Answer(DialogResult.OK);
                app.Get<ComboBox>("COMNUM").Text = "/dev/ttyUSB97";
                app.Click("OpenClose");
                Assert.StartsWith("错误：", Assert.Single(shown));
                Assert.True(app.Get<ComboBox>("COMNUM").Enabled);
                Assert.Equal("打开串口", app.Get<Button>("OpenClose").Text);
            }
        }

        [Fact]
        public void OpenUsesChosenSettingsAndCloseReverses()
        {
            using (var app = new FormDriver())
            {
                app.Get<ComboBox>("BaudRate").Text = "9600";
                app.Get<ComboBox>("DataBit").Text = "7";
                app.Get<ComboBox>("StopBit").SelectedIndex = 3;
                app.Get<ComboBox>("CheckBit").SelectedIndex = 2;
                app.Open();
                var stty = Process.Start(new ProcessStartInfo("stty", "-a -F " + FormDriver.Port) { RedirectStandardOutput = true, UseShellExecute = false });
                var settings = stty.StandardOutput.ReadToEnd().Split(' ', ';', '\n');
                Assert.Contains("9600", settings);
                Assert.Contains("cstopb", settings);    //伪终端总是 cs8、无校验，看不出数据位和校验位
                Assert.False(app.Get<ComboBox>("COMNUM").Enabled || app.Get<ComboBox>("BaudRate").Enabled || app.Get<ComboBox>("DataBit").Enabled || app.Get<ComboBox>("StopBit").Enabled || app.Get<ComboBox>("CheckBit").Enabled);
                Assert.True(app.Get<Button>("DataSend").Enabled);
                Assert.Equal("关闭串口", app.Get<Button>("OpenClose").Text);

                app.Click("OpenClose");
                Assert.True(app.Get<ComboBox>("COMNUM").Enabled && app.Get<ComboBox>("BaudRate").Enabled && app.Get<ComboBox>("DataBit").Enabled && app.Get<ComboBox>("StopBit").Enabled && app.Get<ComboBox>("CheckBit").Enabled);
                Assert.False(app.Get<Button>("DataSend").Enabled);
                Assert.Equal("打开串口", app.Get<Button>("OpenClose").Text);
            }
        }

        [Fact]
        public void SendEachLineShowsEchoAndAnswer()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Send("print(1+1)\r\nprint(2*3)");
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("print(1+1)\r\n2\r\n") && app.Received.Contains("print(2*3)\r\n6\r\n")), app.Received);
            }
        }

        [Fact]
        public void StopEndsMultiLineSend()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Get<ComboBox>("SendDelay").Text = "1000";
                var stop = new Timer { Interval = 500 };
                stop.Tick += (s, e) =>
                {
                    stop.Stop();
                    app.Click("STOP");
                };
                stop.Start();
                app.Send("print('L'..1)\r\nprint('L'..2)\r\nprint('L'..3)");
                FormDriver.WaitFor(() => false, 1500);
                Assert.Contains("L1", app.Received);
                Assert.DoesNotContain("L2", app.Received);
            }
        }

        [Fact]
        public void ReceiveShowsBoardTextAsSent()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Send("print('串口' .. '助手')");
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("\r\n串口助手\r\n")), app.Received);
            }
        }

        [Fact]
        public void ClearReceiveEmptiesTheBox()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Click("ClearReceive");
                Assert.Equal("", app.Received);
            }
        }
    }
}
