/*
 * Checks the serial side of the form against the board on the other side of the port: startup
 * defaults, opening and closing with chosen settings, sending line by line with a delay and STOP,
 * text and hex display, error handling, and the quick-command menu. Most tests open the port, send
 * Lua through the send box and poll the receive box, where the board echoes each line before its
 * output. Several inputs are built so that the expected text appears only in the board's output
 * and never in the echo, which keeps the checks from being satisfied by the echo alone.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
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
            // Written before the form starts, so it must be picked up by the initial list.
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
                // No such device exists, so opening fails; the boxes stay enabled and the button
                // keeps its open caption.
                app.Get<ComboBox>("COMNUM").Text = "/dev/ttyUSB97";
                app.Click("OpenClose");
                Assert.StartsWith("错误：", Assert.Single(shown));
                Assert.True(app.Get<ComboBox>("COMNUM").Enabled);
                Assert.Equal("打开串口", app.Get<Button>("OpenClose").Text);

                app.Get<ComboBox>("COMNUM").Text = FormDriver.Port;
                app.Get<ComboBox>("StopBit").SelectedIndex = 0;     //串口不接受 0 个停止位
                app.Click("OpenClose");
                // Polled because the second error box is answered by the timer rather than inside
                // the click.
                Assert.True(FormDriver.WaitFor(() => shown.Count == 2));
                Assert.StartsWith("错误：", shown[1]);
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
                // Reads the live settings of the port from the system while the form holds it
                // open.
                var stty = Process.Start(new ProcessStartInfo("stty", "-a -F " + FormDriver.Port) { RedirectStandardOutput = true, UseShellExecute = false });
                // Split on spaces, semicolons and newlines so that tokens like "9600" and "cstopb"
                // are matched whole instead of as substrings.
                var settings = stty.StandardOutput.ReadToEnd().Split(' ', ';', '\n');
                Assert.Contains("9600", settings);
                Assert.Contains("cstopb", settings);    //伪终端总是 cs8、无校验，看不出数据位和校验位
                Assert.False(app.Get<ComboBox>("COMNUM").Enabled || app.Get<ComboBox>("BaudRate").Enabled || app.Get<ComboBox>("DataBit").Enabled || app.Get<ComboBox>("StopBit").Enabled || app.Get<ComboBox>("CheckBit").Enabled);
                Assert.True(app.Get<Button>("DataSend").Enabled);
                Assert.Equal("关闭串口", app.Get<Button>("OpenClose").Text);

                // Closing must reverse every enable change made on open.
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
                // Each line is echoed and then answered before the next one, e.g. "print(1+1)\r\n"
                // followed by "2\r\n".
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("print(1+1)\r\n2\r\n") && app.Received.Contains("print(2*3)\r\n6\r\n")), app.Received);
            }
        }

        [Fact]
        public void StopEndsMultiLineSend()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                // With 1000 ms between lines and STOP at 500 ms, the first line goes out at once,
                // STOP lands before the second, and the 1500 ms wait covers the time the second
                // and third would have needed.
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
                // The board joins 'L' and 1 itself, so "L1" appears only as output and never in
                // the echoed source.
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
                // The text is joined on the board, so the full string proves that non-ASCII output
                // survives the round trip.
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("\r\n串口助手\r\n")), app.Received);
            }
        }

        [Fact]
        public void ClearReceiveEmptiesTheBox()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                // After Open the box holds at least the prompt, so an empty box shows the clear
                // worked.
                app.Click("ClearReceive");
                Assert.Equal("", app.Received);
            }
        }

        [Fact]
        public void UntickedNewlineSendsTheTextOnce()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Get<CheckBox>("checkBoxNewlineSend").Checked = false;
                app.Send("n = 0\r\nn = n + 1\r\nprint('n=' .. n)\r\n");
                FormDriver.WaitFor(() => false, 1000);
                // The echo holds 'n=' .. n and not n=1, so splitting on "n=1" and skipping the
                // first piece counts only outputs; exactly one means the text ran once.
                Assert.Single(app.Received.Split(new[] { "n=1" }, 0).Skip(1));
            }
        }

        [Fact]
        public void HexModeShowsBytesOfTheNumberSent()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                app.Get<RadioButton>("HEXDisp").Checked = true;
                app.Click("ClearReceive");
                // In hex mode "65" is sent as the single byte 65, which is 0x41, and the board's
                // echo of it is shown as "41 ".
                app.Send("65");
                Assert.True(FormDriver.WaitFor(() => app.Received == "41 "), app.Received);
                app.Get<RadioButton>("CharDisp").Checked = true;
                app.Send("=0");     //补完板子上的 "A"，免得留给下一个测试
            }
        }

        [Fact]
        public void HexModeRejectsNumbersOutside0To255()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                var shown = app.Answer(DialogResult.OK);
                app.Get<RadioButton>("HEXDisp").Checked = true;
                // 256 does not fit in one byte, so the send is refused with one message box.
                app.Send("256");
                Assert.Equal("请输入0~255，即0x00~0xFF！", Assert.Single(shown));
            }
        }

        [Fact]
        public void BoardErrorStopsSendingAndFlashesTheBox()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                var box = app.Get<TextBox>("ReceiveBox");
                var colors = new List<Color>();
                box.BackColorChanged += (s, e) => colors.Add(box.BackColor);
                // The first line is a syntax error; the board's "std in:1:" report must stop the
                // remaining lines being sent.
                app.Send("print(1+)\r\nprint('after')");
                FormDriver.WaitFor(() => false, 500);
                Assert.Contains("std in:1:", app.Received);
                Assert.DoesNotContain("after", app.Received);
                // Records every background change: the box turns red and back twice.
                Assert.Equal(new[] { Color.Red, Color.FromKnownColor(KnownColor.Control), Color.Red, Color.FromKnownColor(KnownColor.Control) }, colors);
            }
        }

        [Fact]
        public void QuickCommandsRunOnTheBoard()
        {
            using (var app = new FormDriver())
            {
                app.Open();
                // The quick commands sit in the send button's context menu, in two submenus.
                var menu = app.Get<Button>("DataSend").ContextMenuStrip.Items;
                var system = ((ToolStripMenuItem)menu["Command1"]).DropDownItems;
                var data = ((ToolStripMenuItem)menu["Command2"]).DropDownItems;
                system["连接到bingyuIOTToolStripMenuItem"].PerformClick();
                system["读取sta配置信息ToolStripMenuItem"].PerformClick();
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("SSID:belvelin-IOT")), app.Received);

                // The pin number is read from this menu entry when the set-high and set-low items
                // run.
                data["目标PIN号"].Text = "4";
                data["setHigh"].PerformClick();
                app.Send("print('pin4=' .. gpio.read(4))");
                data["setLow"].PerformClick();
                app.Send("print('pin4=' .. gpio.read(4))");
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("pin4=1\r\n") && app.Received.Contains("pin4=0\r\n")), app.Received);

                // OfType leaves out data entries that are not menu items, such as the pin number
                // field; no "std in" error afterwards means each command ran without a board
                // error.
                foreach (var item in system.Cast<ToolStripItem>().Concat(data.OfType<ToolStripMenuItem>()))
                {
                    item.PerformClick();
                }
                FormDriver.WaitFor(() => false, 500);
                Assert.DoesNotContain("std in", app.Received);
            }
        }
    }
}
