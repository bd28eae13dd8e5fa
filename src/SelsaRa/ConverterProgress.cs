/*
 * A progress window for a batch conversion. A WinForms timer animates a status label with zero to
 * three trailing dots. UpdateProgress and UpdateSecondaryProgress let a worker push the file name,
 * percentage and file counter. Both marshal onto the UI thread with Invoke when called from
 * another thread. The timer starts in the constructor and is disposed with the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SelsaRa
{
    public class ConverterProgress : Form
    {
        private int _dotCount = 0;
        private IContainer components = null;
        private ProgressBar pbProgress;
        private Label LTitle;
        private Label LDots;
        private Label LFileName;
        private Label LAuthorSub;
        private System.Windows.Forms.Timer _dotTimer;
        private string _baseLabelText = ResourceText.Resources2.GetConverting();
        public ConverterProgress()
        {
            InitializeComponent();
            _dotTimer = new System.Windows.Forms.Timer();
            _dotTimer.Interval = 500; // 500 milliseconds = 0.5 seconds
            _dotTimer.Tick += new EventHandler(OnTimedEvent);
            _dotTimer.Start();
        }

        private void OnTimedEvent(object sender, EventArgs e)
        {
            // Counts 1, 2, 3, then wraps to 0, so the label shows one, two, three dots, then none.
            // Tick runs on the UI thread, so the label is set directly.
            _dotCount++;
            if (_dotCount > 3)
            {
                _dotCount = 0;
            }
            LDots.Text = _baseLabelText + new string('.', _dotCount);
        }

        /// <summary>
        /// percentage is unused here; only the secondary label changes.
        /// </summary>
        public void UpdateSecondaryProgress(string message, int percentage)
        {
            if (this.InvokeRequired)
            {
                // Invoke blocks the caller until the UI thread reruns this method, where
                // InvokeRequired is false.
                this.Invoke(new Action<string, int>(UpdateSecondaryProgress), message, percentage);
            }
            else
            {
                LAuthorSub.Text = message;
            }
        }
        public void UpdateProgress(string fileName, int percentage)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<string, int>(UpdateProgress), fileName, percentage);
            }
            else
            {
                this.LFileName.Text = ResourceText.Resources2.GetFile() + fileName;
                // The progress bar keeps its default 0–100 range, and a value outside it throws
                // ArgumentOutOfRangeException.
                pbProgress.Value = percentage;
                // Reads Globals._currentFile and _totalFiles, so the worker must update them
                // before calling.
                LAuthorSub.Text = ResourceText.Resources2.GetFileNumber() + Globals._currentFile.ToString() + ResourceText.Resources2.GetFileNumberOf() + Globals._totalFiles.ToString();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Disposing the timer stops further ticks after the form closes.
            if (disposing && _dotTimer != null)
            {
                _dotTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConverterProgress));
            this.pbProgress = new ProgressBar();
            this.LTitle = new Label();
            this.LDots = new Label();
            this.LFileName = new Label();
            this.LAuthorSub = new Label();
            this.SuspendLayout();
            // 
            // pbProgress
            // 
            this.pbProgress.ForeColor = Color.Orange;
            this.pbProgress.Location = new Point(109, 118);
            this.pbProgress.Name = ResourceText.Resources2.GetProgressBarName();
            this.pbProgress.Size = new Size(384, 23);
            this.pbProgress.TabIndex = 0;
            // 
            // LTitle
            // 
            this.LTitle.AutoSize = true;
            this.LTitle.Font = new Font(ResourceText.Resources2.GetFontName(), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.LTitle.ForeColor = Color.DarkOrange;
            this.LTitle.Location = new Point(176, 39);
            this.LTitle.Name = ResourceText.Resources2.GetTitleLabelName();
            this.LTitle.Size = new Size(228, 24);
            this.LTitle.TabIndex = 1;
            this.LTitle.Text = ResourceText.Resources2.GetTitleLabelText();
            // 
            // LDots
            // 
            this.LDots.AutoSize = true;
            this.LDots.Font = new Font(ResourceText.Resources2.GetFontName(), 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.LDots.ForeColor = Color.White;
            this.LDots.Location = new Point(225, 76);
            this.LDots.Name = ResourceText.Resources2.GetDotsLabelName();
            this.LDots.Size = new Size(120, 18);
            this.LDots.TabIndex = 2;
            this.LDots.Text = ResourceText.Resources2.GetDotsLabelText();
            // 
            // LFileName
            // 
            this.LFileName.AutoSize = true;
            this.LFileName.ForeColor = Color.White;
            this.LFileName.Location = new Point(109, 165);
            this.LFileName.Name = ResourceText.Resources2.GetFileNameLabelName();
            this.LFileName.Size = new Size(60, 13);
            this.LFileName.TabIndex = 3;
            this.LFileName.Text = ResourceText.Resources2.GetFileNameLabelText();
            // 
            // LAuthorSub
            // 
            this.LAuthorSub.AutoSize = true;
            this.LAuthorSub.ForeColor = Color.White;
            this.LAuthorSub.Location = new Point(109, 196);
            this.LAuthorSub.Name = ResourceText.Resources2.GetSubLabelName();
            this.LAuthorSub.Size = new Size(76, 13);
            this.LAuthorSub.TabIndex = 4;
            this.LAuthorSub.Text = ResourceText.Resources2.GetSubLabelText();
            // 
            // ConverterProgress
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(620, 249);
            this.Controls.Add(this.LAuthorSub);
            this.Controls.Add(this.LFileName);
            this.Controls.Add(this.LDots);
            this.Controls.Add(this.LTitle);
            this.Controls.Add(this.pbProgress);
            this.Icon = ((Icon)(resources.GetObject(ResourceText.Resources2.GetIconResourceName())));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = ResourceText.Resources2.GetFormName();
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ResourceText.Resources2.GetFormTitle();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
