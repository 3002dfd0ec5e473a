/*
 * Runs the real serial helper form in the test process and gives tests a small API over it: find
 * controls by name, click buttons, open the port, send text, read the receive box and auto-answer
 * message boxes. Nothing runs on other threads; WaitFor pumps the message loop so serial events
 * and timers handled on the UI thread can run while a test waits. Port and flash location come
 * from environment variables, and Answer hooks a timer that lives until the form is disposed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SerialHelper.Tests
{
    //驱动程序自己建的串口助手窗体，串口对面是 stubs/nodemcu 里的板子替身（由 start 脚本启动）
    public sealed class FormDriver : IDisposable
    {
        public static readonly string Port = Environment.GetEnvironmentVariable("NODEMCU_PORT");
        public static readonly string Flash = Environment.GetEnvironmentVariable("NODEMCU_FLASH");
        /// <summary>
        /// The form lists local .lua files from here, so tests drop files into it.
        /// </summary>
        public static readonly string ProgramFolder = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
        public readonly Form Form = new global::SerialHelper.SerialHelper();

        public FormDriver()
        {
            Form.Show();
            // Lets the load handlers run so lists and default values are filled before a test
            // reads them.
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            // Searches nested containers as well; a missing name throws at [0], and a wrong
            // control type throws at the cast.
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Received
        {
            get { return Get<TextBox>("ReceiveBox").Text; }
        }

        public void Click(string name)
        {
            // Runs the handler synchronously, including any modal box it opens; a disabled or
            // hidden button is not clicked.
            Get<Button>(name).PerformClick();
        }

        public void Open()
        {
            Get<ComboBox>("COMNUM").Text = Port;
            Click("OpenClose");
            // The board's "> " prompt shows that the port is open and the board is ready for
            // input.
            Assert.True(WaitFor(() => Received.Contains("> ")), Received);
        }

        public void Send(string text)
        {
            Get<TextBox>("SendBox").Text = text;
            Click("DataSend");
        }

        public static bool WaitFor(Func<bool> done, int milliSecond = 5000)
        {
            var watch = Stopwatch.StartNew();
            // Pumps messages every 10 ms until the condition holds or the time runs out; called
            // with () => false it is simply a delay that still processes events.
            while (!done() && watch.ElapsedMilliseconds < milliSecond)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Evaluated once more so a condition that becomes true right at the deadline still
            // counts.
            return done();
        }

        //此后弹出的每个对话框：记下它的文字，按下 answer 按钮
        public List<string> Answer(DialogResult answer)
        {
            var texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread even while a modal box runs its own
            // message loop, which is what lets it close the box.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    // The type and field names belong to the Windows Forms implementation in use,
                    // which shows message boxes as forms of this type.
                    if (box.GetType().Name != "MessageBoxForm" || !box.Visible)
                    {
                        continue;
                    }
                    texts.Add((string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box));
                    box.DialogResult = answer;
                    // Only one box is handled per tick; a later box is answered 50 ms later.
                    return;
                }
            };
            timer.Start();
            // The list keeps growing for every later box until the form goes away.
            Form.Disposed += (s, e) => timer.Dispose();
            return texts;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
