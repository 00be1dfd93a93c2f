using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Alarm
{
    /// <summary>
    /// The settings dialog: the alarm tone and load on startup. MainForm saves the fields on OK and
    /// puts the earlier values back on Cancel.
    /// </summary>
    public class Settings : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox tonePathField;
        public System.Windows.Forms.CheckBox starupCheckbox;
        private System.Windows.Forms.Label toneLabel;
        private System.Windows.Forms.Button browseButton;
        private System.Windows.Forms.Button playButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private MainForm mainForm;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.toneLabel = new System.Windows.Forms.Label();
            this.tonePathField = new System.Windows.Forms.TextBox();
            this.browseButton = new System.Windows.Forms.Button();
            this.playButton = new System.Windows.Forms.Button();
            this.starupCheckbox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // toneLabel
            // 
            this.toneLabel.AutoSize = true;
            this.toneLabel.Location = new System.Drawing.Point(12, 15);
            this.toneLabel.Name = "toneLabel";
            this.toneLabel.TabIndex = 0;
            this.toneLabel.Text = "Alarm tone :";
            // 
            // tonePathField
            // 
            this.tonePathField.Location = new System.Drawing.Point(85, 12);
            this.tonePathField.Name = "tonePathField";
            this.tonePathField.Size = new System.Drawing.Size(200, 21);
            this.tonePathField.TabIndex = 1;
            // 
            // browseButton
            // 
            this.browseButton.Location = new System.Drawing.Point(291, 11);
            this.browseButton.Name = "browseButton";
            this.browseButton.Size = new System.Drawing.Size(30, 23);
            this.browseButton.TabIndex = 2;
            this.browseButton.Text = "...";
            this.browseButton.UseVisualStyleBackColor = true;
            this.browseButton.Click += new System.EventHandler(this.browseButton_Click);
            // 
            // playButton
            // 
            this.playButton.Location = new System.Drawing.Point(327, 11);
            this.playButton.Name = "playButton";
            this.playButton.Size = new System.Drawing.Size(75, 23);
            this.playButton.TabIndex = 3;
            this.playButton.Text = "Play/Stop";
            this.playButton.UseVisualStyleBackColor = true;
            this.playButton.Click += new System.EventHandler(this.playButton_Click);
            // 
            // starupCheckbox
            // 
            this.starupCheckbox.AutoSize = true;
            this.starupCheckbox.Location = new System.Drawing.Point(85, 45);
            this.starupCheckbox.Name = "starupCheckbox";
            this.starupCheckbox.TabIndex = 4;
            this.starupCheckbox.Text = "Load on startup";
            this.starupCheckbox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.okButton.Location = new System.Drawing.Point(246, 75);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 5;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(327, 75);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Sound files|*.wav;*.mp3;*.wma;*.mid|All files|*.*";
            this.openFileDialog.Title = "Alarm tone";
            // 
            // Settings
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(414, 110);
            this.Controls.Add(this.toneLabel);
            this.Controls.Add(this.tonePathField);
            this.Controls.Add(this.browseButton);
            this.Controls.Add(this.playButton);
            this.Controls.Add(this.starupCheckbox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Alarm - Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Settings_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public Settings(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                tonePathField.Text = openFileDialog.FileName;
            }
        }

        // Previews the tone in the field; a second press stops it.
        private void playButton_Click(object sender, EventArgs e)
        {
            mainForm.togglePlay();
        }

        private void Settings_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            // Load on startup is the current user's Run value, as for any Windows program.
            using (RegistryKey runKey = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                if (starupCheckbox.Checked)
                {
                    runKey.SetValue("Alarm", Application.ExecutablePath);
                }
                else
                {
                    runKey.DeleteValue("Alarm", false);
                }
            }
        }
    }
}
