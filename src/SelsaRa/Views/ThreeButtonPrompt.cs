/*
 * Builds a modal prompt with a text label above a right-aligned row of three buttons and reports
 * which button was pressed. The buttons map in order to Yes, No and Cancel, and each click records
 * its result in UserChoice and closes the form. Show constructs the dialog, runs it modally, reads
 * UserChoice and disposes the dialog. The window size is set once on Load, after the layout has
 * been built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRa.Views
{
    public class ThreeButtonPrompt : Form
    {
       
            /// <summary>
            /// Stays at DialogResult.None when the window is closed without a button, for example
            /// through the title bar.
            /// </summary>
            public DialogResult UserChoice { get; private set; }

            public ThreeButtonPrompt(string prompt, string button1Text, string button2Text, string button3Text)
            {
                Text = "Select A Button";
                StartPosition = FormStartPosition.CenterScreen;
                Icon = AudioConversion.Resources2.GetIcon();
                MinimumSize = new Size(300, 150);
                FormBorderStyle = FormBorderStyle.FixedDialog;
                MaximizeBox = false;
                MinimizeBox = false;

                // Create a layout panel for the form
                TableLayoutPanel layoutPanel = new TableLayoutPanel
                {
                    Dock = DockStyle.Fill,
                    ColumnCount = 1,
                    RowCount = 2,
                    Padding = new Padding(10)
                };

                // Create a label for the prompt
                Label promptLabel = new Label
                {
                    Text = prompt,
                    AutoSize = true,
                    Dock = DockStyle.Fill,
                    TextAlign = ContentAlignment.MiddleLeft,
                    Margin = new Padding(0, 0, 0, 10)
                };

                // Create a table layout panel for the buttons
                TableLayoutPanel buttonPanel = new TableLayoutPanel
                {
                    Dock = DockStyle.Right,
                    AutoSize = true,
                    ColumnCount = 3,
                    RowCount = 1,
                    Margin = new Padding(0)
                };
                // The second argument is what UserChoice becomes, so the first button yields Yes,
                // the second No and the third Cancel, whatever their captions say.
                Button button1 = CreateButton(button1Text, DialogResult.Yes);
                Button button2 = CreateButton(button2Text, DialogResult.No);
                Button button3 = CreateButton(button3Text, DialogResult.Cancel);

                buttonPanel.Controls.Add(button1, 0, 0);
                buttonPanel.Controls.Add(button2, 1, 0);
                buttonPanel.Controls.Add(button3, 2, 0);

                // Size each column to its button
                for (int i = 0; i < buttonPanel.ColumnCount; i++)
                {
                    // Auto-sized columns let each button keep its own width, so a longer caption
                    // widens only its own column.
                    buttonPanel.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
                }

                // Add the prompt label and buttons to the layout panel
                layoutPanel.Controls.Add(promptLabel, 0, 0);
                layoutPanel.Controls.Add(buttonPanel, 0, 1);

                // Set row styles to size the rows based on content
                layoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
                // The prompt row takes all leftover height and the button row only what the
                // buttons need, which keeps the buttons at the bottom.
                layoutPanel.RowStyles.Add(new RowStyle(SizeType.AutoSize));

                // Add the layout panel to the form
                Controls.Add(layoutPanel);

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
                    Padding = new Padding(10, 5, 10, 5),
                    Margin = new Padding(5, 0, 5, 0),
                    MinimumSize = new Size(75, 0)
                };
                // Records the choice before closing, because Show reads UserChoice after
                // ShowDialog returns.
                button.Click += (sender, e) =>
                {
                    UserChoice = result;
                    Close();
                };
                return button;
            }

            /// <summary>
            /// Runs on Load, when preferred sizes reflect the added controls. Width only grows: at
            /// Width 300 and a preferred width of 340, it becomes 360. Height is reset to the
            /// preferred height plus 40, so 110 gives 150, still subject to MinimumSize.
            /// </summary>
            private void AdjustFormSize()
            {
                this.Width = Math.Max(this.Width, this.PreferredSize.Width + 20);
                this.Height = this.PreferredSize.Height + 40;
            }

            public static DialogResult Show(string prompt, string button1Text, string button2Text, string button3Text)
            {
                using (var dialog = new ThreeButtonPrompt(prompt, button1Text, button2Text, button3Text))
                {
                    dialog.ShowDialog();
                    return dialog.UserChoice;
                }
            }
        }

    }
