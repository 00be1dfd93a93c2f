using System;
using System.Drawing;
using System.Windows.Forms;

namespace Alarm
{
    /// <summary>
    /// The topmost window of an alarm that fell due. It plays the tone while it is open.
    /// </summary>
    public class AlarmMessage : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label msgLabel;
        private System.Windows.Forms.Button okButton;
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
            this.msgLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgLabel.Location = new System.Drawing.Point(1, 2);
            this.msgLabel.MaximumSize = new System.Drawing.Size(300, 0);
            this.msgLabel.MinimumSize = new System.Drawing.Size(300, 60);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.TabIndex = 0;
            // 
            // okButton
            // 
            this.okButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.okButton.Location = new System.Drawing.Point(226, 65);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // AlarmMessage
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(302, 90);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.msgLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "AlarmMessage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AlarmMessage_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public AlarmMessage(MainForm mainForm)
        {
            InitializeComponent();
            this.mainForm = mainForm;
        }

        // Shows the message and starts the tone; it returns at once, while the window stays open.
        public void showMessage(string message)
        {
            msgLabel.Text = message;
            Show();
            mainForm.playTone();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AlarmMessage_FormClosed(object sender, FormClosedEventArgs e)
        {
            mainForm.stopTone();
        }
    }
}
