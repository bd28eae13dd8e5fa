/*
 * Shows copy progress through two setters that write straight into its controls.
 */
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRa
{
    /// <summary>
    /// Modal dialog that FileCopyManager shows while its worker copies the queued files: a progress
    /// bar, the file just copied and a status line.
    /// </summary>
    public class ProgressForm : Form
    {
        private ProgressBar pbProgress;
        private Label LTitle;
        private Label LFileName;
        private Label LStatus;

        public ProgressForm()
        {
            InitializeComponent();
        }

        public void UpdateProgress(string fileName, int percentage)
        {
            LFileName.Text = "File: " + fileName;
            // Goes straight into ProgressBar.Value, so percentage must lie between the bar's
            // Minimum and Maximum (0 to 100 by default); other values make the setter throw
            // ArgumentOutOfRangeException.
            pbProgress.Value = percentage;
        }

        public void UpdateStatus(string message)
        {
            LStatus.Text = message;
        }

        private void InitializeComponent()
        {
            this.pbProgress = new ProgressBar();
            this.LTitle = new Label();
            this.LFileName = new Label();
            this.LStatus = new Label();
            this.SuspendLayout();
            this.pbProgress.Location = new Point(40, 70);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new Size(420, 23);
            this.LTitle.AutoSize = true;
            this.LTitle.Font = new Font(Globals.Font, 14.25F, FontStyle.Bold);
            this.LTitle.ForeColor = Color.DarkOrange;
            this.LTitle.Location = new Point(40, 25);
            this.LTitle.Name = "LTitle";
            this.LTitle.Text = "Copying sound files";
            this.LFileName.AutoSize = true;
            this.LFileName.ForeColor = Color.White;
            this.LFileName.Location = new Point(40, 110);
            this.LFileName.Name = "LFileName";
            this.LStatus.AutoSize = true;
            this.LStatus.ForeColor = Color.White;
            this.LStatus.Location = new Point(40, 135);
            this.LStatus.Name = "LStatus";
            this.BackColor = Color.Black;
            this.ClientSize = new Size(500, 180);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.LTitle);
            this.Controls.Add(this.LFileName);
            this.Controls.Add(this.LStatus);
            this.Icon = AudioConversion.Resources2.GetIcon();
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Copying";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
