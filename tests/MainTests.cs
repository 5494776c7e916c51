using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class MainTests
    {
        [Fact]
        public void SaveWithNoFileOpenSaysSo()
        {
            var main = new Main();
            Common.Helpfp = "";
            var said = UI.Run(() => UI.Click(main, "Save_Click"));
            Assert.Contains("Sorry, you can't save, you can save as...", said);
        }

        [Fact]
        public void OpenThenSaveWritesBackToTheFile()
        {
            string path = Path.GetFullPath("main_open.txt");
            File.WriteAllText(path, "1 2 3");
            var main = new Main();
            var rT = UI.Field<RichTextBox>(main, "rT");
            UI.Run(() => UI.Click(main, "Open_Click"), path);
            Assert.Equal("1 2 3", rT.Text);
            Assert.Equal(path, Common.Helpfp);
            rT.Text = "4 5 6";
            var said = UI.Run(() => UI.Click(main, "Save_Click"));
            Assert.Contains("Save file OK!", said);
            Assert.Equal("4 5 6", File.ReadAllText(path).TrimEnd());
        }
    }
}
