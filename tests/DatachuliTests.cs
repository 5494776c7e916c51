using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Handy_Calculator.Tests
{
    public class DatachuliTests
    {
        [Fact]
        public void LoadsConvertsListedAndTypedSeparatorsAndSaves()
        {
            string input = Path.GetFullPath("dc_in.txt"), output = Path.GetFullPath("dc_out.txt");
            File.WriteAllText(input, "A,1,2\n\nB,3,,4\n");
            File.Delete(output);
            var form = new Datachuli();
            var cbIn = UI.Field<ComboBox>(form, "CB_Input");
            var cbOut = UI.Field<ComboBox>(form, "CB_Output");
            var result = UI.Field<RichTextBox>(form, "tBOutput");
            UI.Run(() => UI.Click(form, "InPut_Click"), input);
            cbIn.SelectedIndex = 1;
            cbOut.SelectedIndex = 1;
            UI.Click(form, "processing_Click");
            Assert.Equal("A 1 2\nB 3 4\n", result.Text);
            // Cancelling the open dialog keeps the loaded text.
            Assert.Empty(UI.Run(() => UI.Click(form, "InPut_Click"), (string)null));
            Assert.Equal("A,1,2\n\nB,3,,4\n", UI.Field<RichTextBox>(form, "tBInput").Text);

            UI.Field<RichTextBox>(form, "tBInput").Text = "a;b:c\nd:e";
            cbIn.SelectedIndex = -1;
            cbIn.Text = ";|:";
            cbOut.SelectedIndex = -1;
            cbOut.Text = "->";
            UI.Click(form, "processing_Click");
            Assert.Equal("a->b->c\nd->e\n", result.Text);

            Assert.Contains("Save File OK!", UI.Run(() => UI.Click(form, "OutPut_Click"), output));
            Assert.Equal("a->b->c\nd->e\n", File.ReadAllText(output));
        }
    }
}
