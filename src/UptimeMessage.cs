/*
 * Shows a small borderless, semi-transparent, always-on-top panel at the bottom-right of the
 * primary screen's working area. Every 30 minutes it appears and plays the asterisk sound. It
 * displays msgLabel, whose text MainForm rewrites with the uptime each minute. It hides itself
 * after 15 seconds or when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Media;

namespace Alarm
{
    public class UptimeMessage : Form
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label msgLabel;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Timer showTimer;
        private System.Windows.Forms.Timer autoHideTimer;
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
            this.components = new System.ComponentModel.Container();
            this.msgLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.showTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // msgLabel
            // 
            this.msgLabel.AutoSize = true;
            this.msgLabel.Font = new System.Drawing.Font("Segoe UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.msgLabel.Location = new System.Drawing.Point(1, 2);
            this.msgLabel.MinimumSize = new System.Drawing.Size(225, 60);
            this.msgLabel.Name = "msgLabel";
            this.msgLabel.Size = new System.Drawing.Size(225, 60);
            this.msgLabel.TabIndex = 0;
            this.msgLabel.Text = "label1";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(151, 65);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // showTimer
            // 
            this.showTimer.Tick += new System.EventHandler(this.showTimer_Tick);
            // 
            // UptimeMessage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(226, 88);
            this.ControlBox = false;
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.msgLabel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(225, 80);
            this.Name = "UptimeMessage";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "UptimeMessage";
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public UptimeMessage()
        {
            InitializeComponent();
            // Created in the components container, so it is disposed along with the form.
            autoHideTimer = new Timer(this.components);
            autoHideTimer.Interval = 15000;
            autoHideTimer.Tick += new EventHandler(autoHideTimer_Tick);
            // Set after InitializeComponent, so Width and Height already hold the designer size
            // used to place the panel in the corner.
            Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - this.Width, Screen.PrimaryScreen.WorkingArea.Bottom - this.Height);
            this.VisibleChanged += new EventHandler(UptimeMessage_VisibleChanged);
            showTimer.Interval = 1000 * 60 * 30;//30Mins
            showTimer.Start();
        }

        private void autoHideTimer_Tick(object sender, EventArgs e)
        {
            Hide();
            autoHideTimer.Stop();
        }

        private void UptimeMessage_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Each time the panel becomes visible, the auto-hide countdown starts; its tick
                // hides the panel and stops the timer.
                autoHideTimer.Start();
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void showTimer_Tick(object sender, EventArgs e)
        {
            Show();
            System.Media.SystemSounds.Asterisk.Play();
        }
    }
}
