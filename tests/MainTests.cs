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
    }
}
