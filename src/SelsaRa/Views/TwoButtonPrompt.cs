using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SelsaRa.Views
{

    /// <summary>
    /// Modal prompt with two buttons mapped to Yes (left) and No (right), sized on Load to fit a
    /// word-wrapped prompt.
    /// </summary>
    public class TwoButtonPrompt : Form
    {
        /// <summary>
        /// Only the button click handler sets this, so closing the window without choosing leaves
        /// it at None.
        /// </summary>
        public DialogResult UserChoice { get; private set; }
        private Label promptLabel;
        private TableLayoutPanel buttonPanel;

        public TwoButtonPrompt(string prompt, string button1Text, string button2Text)
        {
            Text = "Select A Button";
            StartPosition = FormStartPosition.CenterScreen;
            Icon = AudioConversion.Resources2.GetIcon();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ClientSize = new Size(300, 120);

            // Create a main panel for the form
            TableLayoutPanel mainPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 2,
                Padding = new Padding(10, 10, 10, 10)
            };

            // Create a label for the prompt
            promptLabel = new Label
            {
                Text = prompt,
                AutoSize = true,
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleLeft,
                Margin = new Padding(0, 0, 0, 10)
            };

            // Create a panel for the buttons
            buttonPanel = new TableLayoutPanel
            {
                Dock = DockStyle.Bottom,
                AutoSize = true,
                ColumnCount = 2,
                RowCount = 1,
                Margin = new Padding(0)
            };
            // Result values are tied to position, not label text; callers compare against Yes and
            // No.
            Button button1 = CreateButton(button1Text, DialogResult.Yes);
            Button button2 = CreateButton(button2Text, DialogResult.No);

            buttonPanel.Controls.Add(button1, 0, 0);
            buttonPanel.Controls.Add(button2, 1, 0);

            // Set equal width for each column
            buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            // Two 50% columns split the width evenly so each centred button sits in half of the
            // row.
            buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));

            // Add the controls to the main panel
            mainPanel.Controls.Add(promptLabel, 0, 0);
            mainPanel.Controls.Add(buttonPanel, 0, 1);

            // Set row styles to size the rows based on content
            mainPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            mainPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));

            // Add the main panel to the form
            Controls.Add(mainPanel);

            // Set the form size after adding controls
            this.Load += (s, e) => AdjustFormSize();
        }

        private Button CreateButton(string text, DialogResult result)
        {
            Button button = new Button
            {
                Text = text,
                DialogResult = result,
                AutoSize = true,
                AutoSizeMode = AutoSizeMode.GrowAndShrink,
                Padding = new Padding(3),
                Margin = new Padding(2),
                MinimumSize = new Size(75, 23),
                Anchor = AnchorStyles.None // Center the button within the cell
            };
            // UserChoice is what Show returns, so this assignment carries the answer out.
            button.Click += (sender, e) =>
            {
                UserChoice = result;
                Close();
            };
            return button;
        }

        private void AdjustFormSize()
        {
            // Caps the client width at 400; longer prompts wrap onto more lines instead of
            // widening the window.
            int maxFormWidth = 400; // Set a maximum width for the form
            // Measure text size with word wrap
            Size textSize = TextRenderer.MeasureText(promptLabel.Text, promptLabel.Font, new Size(maxFormWidth - 40, 0), TextFormatFlags.TextBoxControl | TextFormatFlags.WordBreak);

            // Calculate the width to accommodate buttons side by side
            int buttonPanelWidth = buttonPanel.Controls.Cast<Button>().Sum(b => b.Width) + 20; // Sum of button widths plus some padding

            // Determine the required width for the form
            int requiredFormWidth = Math.Max(textSize.Width + 40, buttonPanelWidth);
            // Width is clamped to 300..400. Example: a prompt measuring 150 wide gives max(190,
            // buttons+20), raised to 300.
            int formWidth = Math.Min(Math.Max(requiredFormWidth, 300), maxFormWidth); // Minimum width is 300

            // Calculate the height required
            int formHeight = textSize.Height + buttonPanel.PreferredSize.Height + 60; // Add padding to height

            // Set the form size
            this.ClientSize = new Size(formWidth, formHeight);

            // Adjust text size to fit within the form width
            promptLabel.MaximumSize = new Size(formWidth - 40, 0);

            // Center the button panel within the form
            buttonPanel.Left = (this.ClientSize.Width - buttonPanel.Width) / 2;
        }

        /// <summary>
        /// Blocks until closed and returns the button's result, or None if the window was closed
        /// otherwise.
        /// </summary>
        public static DialogResult Show(string prompt, string button1Text, string button2Text)
        {
            using (var dialog = new TwoButtonPrompt(prompt, button1Text, button2Text))
            {
                dialog.ShowDialog();
                return dialog.UserChoice;
            }
        }
    }
}
