/*
 * Checks the form's file features against the board on the other side of the serial port: listing
 * local .lua files from the program folder, reading the flash listing, and uploading, running,
 * deleting, compiling and downloading files. The board's flash is the directory in
 * FormDriver.Flash, so tests create and inspect board files with plain File calls instead of going
 * through the port. Most tests open the port, press Read and select a flash file through
 * OpenAndSelectRemote, then click one button and check the flash directory, the lists or the
 * receive box. Each test owns one FormDriver and disposes it through using.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SerialHelper.Tests
{
    //本地文件列表与板子 flash 里的文件
    public class FileTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one and empties the
        /// flash directory; a test then sees only the flash files it writes itself.
        /// </summary>
        public FileTests()
        {
            foreach (var file in Directory.GetFiles(FormDriver.Flash))
            {
                File.Delete(file);
            }
        }

        static string InFlash(string name)
        {
            return Path.Combine(FormDriver.Flash, name);
        }

        //打开串口、读取 flash 并选中 name
        static FormDriver OpenAndSelectRemote(string name)
        {
            // The caller owns the returned driver and must dispose it.
            var app = new FormDriver();
            app.Open();
            app.Click("Read");
            // The name only becomes selectable after Read has filled the list; a name that is not
            // in Items leaves nothing selected.
            app.Get<ListBox>("remoteFileList").SelectedItem = name;
            return app;
        }

        [Fact]
        public void RefreshListsLuaFilesOfProgramFolder()
        {
            using (var app = new FormDriver())
            {
                // The file is written after the form has built its list, so only the Refreash
                // click can make it appear; the second click shows that removals are picked up
                // too.
                File.WriteAllText(Path.Combine(FormDriver.ProgramFolder, "later.lua"), "");
                app.Click("Refreash");
                Assert.Contains("later.lua", app.Get<ListBox>("localFileList").Items.Cast<string>());
                File.Delete(Path.Combine(FormDriver.ProgramFolder, "later.lua"));
                app.Click("Refreash");
                Assert.DoesNotContain("later.lua", app.Get<ListBox>("localFileList").Items.Cast<string>());
            }
        }

        [Fact]
        public void UploadKeepsQuotesBackslashesAndTabs()
        {
            // As text this is print("say \"hi\"") followed by a tab line holding 'c:\\dir', so any
            // unescaping or tab loss during upload breaks the exact comparison below.
            var content = "print(\"say \\\"hi\\\"\")\n\tx = 'c:\\\\dir'\n";
            File.WriteAllText(Path.Combine(FormDriver.ProgramFolder, "upload.lua"), content);
            using (var app = new FormDriver())
            {
                app.Open();
                app.Get<ListBox>("localFileList").SelectedItem = "upload.lua";
                app.Click("UploadLua");
                // Upload completes asynchronously over the port, so the test polls until the flash
                // file exists with the same text; the receive box is the failure message.
                Assert.True(FormDriver.WaitFor(() => File.Exists(InFlash("upload.lua")) && File.ReadAllText(InFlash("upload.lua")) == content), app.Received);
            }
        }

        [Fact]
        public void ReadFlashListsFlashFiles()
        {
            File.WriteAllText(InFlash("a.lua"), "x = 1\n");
            File.WriteAllText(InFlash("init.lua"), "y = 2\n");
            using (var app = OpenAndSelectRemote("a.lua"))
            {
                // Sorted because only the set of names is checked, not the order in which the
                // board lists them.
                Assert.Equal(new[] { "a.lua", "init.lua" }, app.Get<ListBox>("remoteFileList").Items.Cast<string>().OrderBy(name => name));
            }
        }

        [Fact]
        public void ExecuteShowsFileOutput()
        {
            // The board computes 6 * 7, so "hello 42" can only come from running the file, never
            // from an echo of its source.
            File.WriteAllText(InFlash("hello.lua"), "print('hello ' .. 6 * 7)\n");
            using (var app = OpenAndSelectRemote("hello.lua"))
            {
                app.Click("Execute");
                Assert.True(FormDriver.WaitFor(() => app.Received.Contains("hello 42")), app.Received);
            }
        }

        [Fact]
        public void DeleteRemovesFileFromFlashAndList()
        {
            File.WriteAllText(InFlash("old.lua"), "");
            File.WriteAllText(InFlash("keep.lua"), "");
            using (var app = OpenAndSelectRemote("old.lua"))
            {
                // Must be registered before the click: the confirmation box is modal, and Click
                // does not return until the timer answers it.
                var asked = app.Answer(DialogResult.Yes);
                app.Click("Delete");
                Assert.Equal("确定要从flash中删除选定文件吗？", Assert.Single(asked));
                // Checked right after Click with no waiting, so deleting and refreshing the remote
                // list must finish inside the click handler.
                Assert.False(File.Exists(InFlash("old.lua")));
                Assert.Equal(new[] { "keep.lua" }, app.Get<ListBox>("remoteFileList").Items.Cast<string>());
            }
        }

        [Fact]
        public void CompileMakesLcFile()
        {
            File.WriteAllText(InFlash("lib.lua"), "return 1\n");
            using (var app = OpenAndSelectRemote("lib.lua"))
            {
                // Yes answers whatever box Compile may raise; the .lc file appears on the board
                // later, so it is polled for.
                app.Answer(DialogResult.Yes);
                app.Click("Compile");
                Assert.True(FormDriver.WaitFor(() => File.Exists(InFlash("lib.lc"))), app.Received);
            }
        }

        [Fact]
        public void DownloadSavesFlashFileIntoProgramFolder()
        {
            // Mixes non-ASCII text, a tab, a backslash pair and an empty line so that a download
            // that changes encoding or line breaks fails the exact comparison.
            var content = "print(\"下载\")\n\tx = 'c:\\\\dir'\n\ny = 2\n";
            File.WriteAllText(InFlash("down.lua"), content);
            // Removes a copy left by an earlier run, so the assertions see a file written by this
            // download.
            File.Delete(Path.Combine(FormDriver.ProgramFolder, "down.lua"));
            using (var app = OpenAndSelectRemote("down.lua"))
            {
                app.Click("Download");
                Assert.Equal(content, File.ReadAllText(Path.Combine(FormDriver.ProgramFolder, "down.lua")));
                Assert.Contains("down.lua", app.Get<ListBox>("localFileList").Items.Cast<string>());
            }
        }

        [Fact]
        public void FileButtonsNeedSelectedFileAndOpenPort()
        {
            // Written before the driver exists so that it is already listed when the form starts.
            File.WriteAllText(Path.Combine(FormDriver.ProgramFolder, "local.lua"), "");
            File.WriteAllText(InFlash("remote.lua"), "");
            var buttons = new[] { "UploadLua", "Execute", "Delete", "Compile", "Download" };
            using (var app = new FormDriver())
            {
                var shown = app.Answer(DialogResult.OK);
                // Clears any selection the form made by default, so every button meets the
                // no-selection case.
                app.Get<ListBox>("localFileList").SelectedIndex = -1;
                foreach (var button in buttons)
                {
                    app.Click(button);
                }
                // With the port closed and nothing selected, each of the five buttons shows the
                // select-a-file message, so the selection check must come before the port check.
                Assert.Equal(Enumerable.Repeat("选择一个文件！", buttons.Length), shown);

                app.Open();
                app.Click("Read");
                app.Get<ListBox>("remoteFileList").SelectedItem = "remote.lua";
                app.Get<ListBox>("localFileList").SelectedItem = "local.lua";
                // Closes the port after selections are in place, so now only the port check can
                // fail.
                app.Click("OpenClose");
                shown.Clear();
                // Read is added because it needs an open port but no selection, giving six
                // port-not-open messages.
                foreach (var button in buttons.Concat(new[] { "Read" }))
                {
                    app.Click(button);
                }
                Assert.Equal(Enumerable.Repeat("串口未打开！", buttons.Length + 1), shown);
            }
        }
    }
}
