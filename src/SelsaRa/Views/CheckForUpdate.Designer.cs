namespace SelsaRa.Views
{
    partial class CheckForUpdate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckForUpdate));
            this.current_version_title = new System.Windows.Forms.Label();
            this.current_version_value = new System.Windows.Forms.Label();
            this.check_for_update_button = new System.Windows.Forms.Button();
            this.update_result_label = new System.Windows.Forms.Label();
            this.header = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // current_version_title
            // 
            this.current_version_title.AutoSize = true;
            this.current_version_title.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.current_version_title.ForeColor = System.Drawing.Color.Orange;
            this.current_version_title.Location = new System.Drawing.Point(20, 88);
            this.current_version_title.Name = "current_version_title";
            this.current_version_title.Size = new System.Drawing.Size(244, 24);
            this.current_version_title.TabIndex = 1;
            this.current_version_title.Text = "Looks like we flew the coop!";
            // 
            // current_version_value
            // 
            this.current_version_value.AutoSize = true;
            this.current_version_value.ForeColor = System.Drawing.Color.White;
            this.current_version_value.Location = new System.Drawing.Point(20, 126);
            this.current_version_value.Name = "current_version_value";
            this.current_version_value.Size = new System.Drawing.Size(87, 13);
            this.current_version_value.TabIndex = 2;
            this.current_version_value.Text = "Current version = ";
            // 
            // check_for_update_button
            // 
            this.check_for_update_button.BackColor = System.Drawing.Color.DarkOrange;
            this.check_for_update_button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.check_for_update_button.ForeColor = System.Drawing.Color.Black;
            this.check_for_update_button.Location = new System.Drawing.Point(20, 197);
            this.check_for_update_button.Name = "check_for_update_button";
            this.check_for_update_button.Size = new System.Drawing.Size(112, 35);
            this.check_for_update_button.TabIndex = 3;
            this.check_for_update_button.Text = "Check for updates";
            this.check_for_update_button.UseVisualStyleBackColor = false;
            this.check_for_update_button.Click += new System.EventHandler(this.CheckForUpdateButton_Click);
            // 
            // update_result_label
            // 
            this.update_result_label.AutoSize = true;
            this.update_result_label.ForeColor = System.Drawing.Color.White;
            this.update_result_label.Location = new System.Drawing.Point(20, 161);
            this.update_result_label.Name = "update_result_label";
            this.update_result_label.Size = new System.Drawing.Size(55, 13);
            this.update_result_label.TabIndex = 4;
            this.update_result_label.Text = "Checking..";
            // 
            // header
            // 
            this.header.AutoSize = true;
            this.header.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.header.ForeColor = System.Drawing.Color.White;
            this.header.Location = new System.Drawing.Point(10, 33);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(226, 55);
            this.header.TabIndex = 5;
            this.header.Text = $"FP{AppLanguage.ProductLanguageSignatureFor(Models.Enums.AppLanguageId.English)}";
            // 
            // CheckForUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(516, 250);
            this.Controls.Add(this.header);
            this.Controls.Add(this.update_result_label);
            this.Controls.Add(this.check_for_update_button);
            this.Controls.Add(this.current_version_value);
            this.Controls.Add(this.current_version_title);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckForUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Check for updates";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label current_version_title;
        private System.Windows.Forms.Label current_version_value;
        private System.Windows.Forms.Button check_for_update_button;
        private System.Windows.Forms.Label update_result_label;
        private System.Windows.Forms.Label header;
    }
}
