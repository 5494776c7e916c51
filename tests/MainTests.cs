using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class MainTests
    {
        static void Key(Main main, Keys key)
        {
            UI.Call<object>(main, "Main_KeyDown", main, new KeyEventArgs(Keys.Control | key));
        }

        [Fact]
        public void StartShowsTheNoteThenTheMainWindowWithItsMenusAndCtrlEExits()
        {
            var menus = new List<string>();
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Main)
                    {
                        closer.Stop();
                        menus.Add(f.Text);
                        foreach (ToolStripItem item in UI.Field<MenuStrip>(f, "menuStrip1").Items) menus.Add(item.Text);
                        Key((Main)f, Keys.E);
                        break;
                    }
            };
            closer.Start();
            MethodInfo start = typeof(Main).Assembly.GetType("Handy_Calculator.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            var said = UI.Run(() => start.Invoke(null, null));
            Assert.Contains("read the help-note first", said[0]);
            Assert.Equal(new[] { "ICH", "文件", "数据预处理", "常用功能", "摄影测量", "其他功能", "Help" }, menus);
        }

        [Fact]
        public void SaveWithNoFileOpenSaysSo()
        {
            var main = new Main();
            Common.EditorPath = "";
            Assert.Contains("Sorry, you can't save, you can save as...", UI.Run(() => Key(main, Keys.S)));
        }

        [Fact]
        public void EditorOpensSavesSavesAsAndClosesFromMenusAndKeys()
        {
            string path = Path.GetFullPath("main_open.txt"), copy = Path.GetFullPath("main_copy.txt");
            File.WriteAllText(path, "1 2 3");
            File.Delete(copy);
            var main = new Main();
            var rT = UI.Field<RichTextBox>(main, "rT");
            UI.Run(() => Key(main, Keys.O), path);
            Assert.Equal("1 2 3", rT.Text);
            rT.Text = "4 5 6";
            Assert.Contains("Save file OK!", UI.Run(() => UI.Field<ToolStripMenuItem>(main, "保存ToolStripMenuItem").PerformClick()));
            Assert.Equal("4 5 6", File.ReadAllText(path).TrimEnd());
            UI.Run(() => UI.Field<ToolStripMenuItem>(main, "SaveAS").PerformClick(), copy);
            Assert.Equal("4 5 6", File.ReadAllText(copy).TrimEnd());
            // Save now writes to the file saved as, and after New to no file at all.
            rT.Text = "7 8 9";
            Assert.Contains("Save file OK!", UI.Run(() => Key(main, Keys.S)));
            Assert.Equal("7 8 9", File.ReadAllText(copy).TrimEnd());
            Assert.Equal("4 5 6", File.ReadAllText(path).TrimEnd());
            Key(main, Keys.N);
            Assert.Equal("", rT.Text);
            rT.Text = "new";
            Assert.Contains("Sorry, you can't save, you can save as...", UI.Run(() => Key(main, Keys.S)));
            Assert.Equal("7 8 9", File.ReadAllText(copy).TrimEnd());
            UI.Run(() => UI.Field<ToolStripMenuItem>(main, "打开ToolStripMenuItem").PerformClick(), copy);
            UI.Field<ToolStripMenuItem>(main, "关闭ToolStripMenuItem").PerformClick();
            Assert.Equal("", Common.EditorPath);
            UI.Run(() => UI.Field<ToolStripMenuItem>(main, "打开ToolStripMenuItem").PerformClick(), copy);
            Assert.Equal("7 8 9", rT.Text.TrimEnd());
        }

        [Fact]
        public void HelpShowsEveryNoteInFileNameOrder()
        {
            var help = new Help();
            string text = UI.Field<RichTextBox>(help, "rT").Text;
            int last = -1;
            string[] notes = Directory.GetFiles("Help", "*.txt");
            Array.Sort(notes, string.CompareOrdinal);
            Assert.NotEmpty(notes);
            foreach (string note in notes)
            {
                int at = text.IndexOf(File.ReadAllLines(note)[0]);
                Assert.True(at > last, note);
                last = at;
            }
        }
    }
}
