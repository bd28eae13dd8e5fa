/*
 * Builds a small modal prompt entirely in code: a label, a text box prefilled with a default, and
 * OK and Cancel buttons. InputText is filled from the text box only when the dialog closes with
 * OK.
 */
using SelsaRa.Services;
using System;
using System.Windows.Forms;

namespace SelsaRa.Views
{
    public partial class CustomInputBox : Form
    {
        private TextBox _inputTextBox;
        private Button _okButton;
        private Button _cancelButton;
        private string _inputText;

        /// <summary>
        /// Stays null until the form closes with OK.
        /// </summary>
        public string InputText
        {
            get => _inputText;
            private set => _inputText = value;
        }
        public CustomInputBox(string title, string promptText, string defaultText)
        {
            Text = title;
            StartPosition = FormStartPosition.CenterParent;
            Width = 300;
            Height = 150;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Icon = AudioConversion.Resources2.GetIcon();

            Label label = new Label() { Text = promptText };

            label.SetBounds(9, 20, 280, 13);
            Controls.Add(label);

            _inputTextBox = new TextBox();
            _inputTextBox.SetBounds(12, 36, 260, 20);
            _inputTextBox.Text = defaultText;
            Controls.Add(_inputTextBox);

            _okButton = new Button();
            _okButton.Text = Language.EX_OK_BUTTON;
            // Setting DialogResult on the buttons makes a click close a form shown with ShowDialog
            // and sets the form's result.
            _okButton.DialogResult = DialogResult.OK;
            _okButton.SetBounds(100, 72, 75, 23);
            Controls.Add(_okButton);

            _cancelButton = new Button();
            _cancelButton.Text = Language.EX_CANCEL;
            _cancelButton.DialogResult = DialogResult.Cancel;
            _cancelButton.SetBounds(180, 72, 75, 23);
            Controls.Add(_cancelButton);

            // Enter acts as OK and Esc as Cancel.
            AcceptButton = _okButton;
            CancelButton = _cancelButton;
        }
        private void _okButton_Click(object sender, EventArgs e)
        {
            InputText = _inputTextBox.Text;
        }
        /// <summary>
        /// Selecting after the form is shown lets typing replace the default text at once.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _inputTextBox.SelectAll();
            _inputTextBox.Focus();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // Any close with an OK result, including Enter through AcceptButton, copies the text.
            if (DialogResult == DialogResult.OK)
            {
                InputText = _inputTextBox.Text;
            }
        }
    }
}
