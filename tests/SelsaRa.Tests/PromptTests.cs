/*
 * Drives each prompt dialog by pressing one of its own buttons and checks the result it returns.
 * In each Ui.With call, the first delegate answers the window that the second delegate opens.
 */
using System.Linq;
using System.Windows.Forms;
using SelsaRa.Views;
using Xunit;

namespace SelsaRa.Tests
{
    public class PromptTests
    {
        [Fact]
        public void PromptsReturnTheChosenAnswer() => Ui.OnUiThread(() =>
        {
            DialogResult two = DialogResult.None, three = DialogResult.None;
            Ui.With(form => Ui.Press(form, "No"), () => two = TwoButtonPrompt.Show("Save?", "Yes", "No"));
            // The third button maps to DialogResult.Cancel rather than to a result of its own, as
            // the assert below shows.
            Ui.With(form => Ui.Press(form, "Later"), () => three = ThreeButtonPrompt.Show("Save?", "Yes", "No", "Later"));
            Assert.Equal(DialogResult.No, two);
            Assert.Equal(DialogResult.Cancel, three);

            using (var input = new CustomInputBox("Name", "Folder name:", "old"))
            {
                DialogResult result = DialogResult.None;
                Ui.With(form =>
                {
                    // The first text box is the answer field, and its text must reach InputText
                    // once OK is pressed.
                    Ui.AllControls(form).OfType<TextBox>().First().Text = "Crow calls";
                    Ui.Press(form, Language.EX_OK_BUTTON);
                }, () => result = input.ShowDialog());
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal("Crow calls", input.InputText);
            }
        });
    }
}
