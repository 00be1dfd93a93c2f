/*
 * Runs a tray alarm clock whose alarms live in an XML file and are mirrored in a list box. Every 5
 * seconds each listed alarm is checked against the clock, and each one that is due shows an
 * AlarmMessage and is then deleted. Add, edit and delete each rewrite the XML file and then call
 * loadAlarms, so the list is always rebuilt from the file rather than patched in place. The tone
 * path and startup flag are held on the Settings dialog's controls and serialized to a separate
 * config file. The form starts hidden in the tray; the tray icon, Ctrl+Alt+A or a WM_SHOWME
 * message bring it back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using WMPLib;
using System.IO;
using System.Xml.Serialization;
using System.Drawing;
using System.Xml;

namespace Alarm
{
    public class MainForm : Form
    {
        /// <summary>
        /// Windows posts this message when a registered hotkey is pressed; WndProc treats it the
        /// same as WM_SHOWME.
        /// </summary>
        private const int WM_HOTKEY = 0x0312;
        private const int MOD_ALT = 0x0001;
        private const int MOD_CONTROL = 0x0002;
        /// <summary>
        /// Created in the constructor; its tonePathField and starupCheckbox are the live settings
        /// that playTone, saveConfig and loadConfig read and write.
        /// </summary>
        private Settings settingsForm = null;//Settings Dialog.
        private IntPtr thisHandle;
        /// <summary>
        /// Atom from GlobalAddAtom, used as the hotkey id; MainForm_FormClosing unregisters the
        /// hotkey and deletes the atom.
        /// </summary>
        private int hotKeyHandle;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NotifyIcon trayIcon;
        private System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Button editButton;
        private System.Windows.Forms.Button delButton;
        private System.Windows.Forms.ListBox alarmsList;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Timer alarmCheckTimer;
        private System.Windows.Forms.Button settingsButton;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Timer upTimetimer;
        private System.Windows.Forms.Button helpButton;
        /// <summary>
        /// Maps alarm id to message; loadAlarms empties and refills it together with alarmsList.
        /// </summary>
        private Dictionary<string, string> alarmsDic = new Dictionary<string, string>();
        /// <summary>
        /// One player shared by playTone, stopTone and togglePlay, so a new tone replaces any tone
        /// already playing.
        /// </summary>
        private WindowsMediaPlayer player = new WindowsMediaPlayer();
        /// <summary>
        /// A single dialog serves both add and edit, so each caller resets its title, date and
        /// message before showing it.
        /// </summary>
        private Channels channelsForm = new Channels();
        private UptimeMessage uptimeMessage = new UptimeMessage();
        private AboutBox aboutBox = new AboutBox();
        /// <summary>
        /// Alarm times are written and parsed with this exact pattern under the invariant culture;
        /// changing it makes ParseExact fail on alarms already saved. The pattern uses a 12-hour
        /// clock with an AM/PM marker and has no seconds.
        /// </summary>
        private string dateTimeFormat = "dd - MM - yyyy   hh : mm tt";
        /// <summary>
        /// Makes the minimize balloon appear only the first time the window is minimized.
        /// </summary>
        private bool showTip = true;
        /// <summary>
        /// This and the settings file sit next to the executable, whatever the working directory.
        /// </summary>
        private string alarmsFileName = Directory.GetParent(Application.ExecutablePath) + @"\alarms.xml";
        /// <summary>
        /// Has no extension; saveConfig writes it with XmlSerializer and loadConfig reads it back.
        /// </summary>
        private string configFileName = Directory.GetParent(Application.ExecutablePath) + @"\AlarmConfig";
        /// <summary>
        /// settingsForm must exist before loadConfig, which fills its controls. The startup box is
        /// checked first, so it stays checked when no config file can be read. Reading Handle
        /// creates the window handle that RegisterHotKey needs.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            thisHandle = this.Handle;
            settingsForm = new Settings(this);
            nameLabel.Text = getSpacedString(Environment.UserName);
            toolTip.SetToolTip(nameLabel, "Hi " + Environment.UserName + " !");
            alarmsList.MouseClick += new MouseEventHandler(alarmsList_MouseClick);
            trayIcon.BalloonTipClosed += new EventHandler(trayIcon_BalloonTipClosed);
            nameLabel.MouseEnter += new EventHandler(nameLabel_MouseEnter);
            nameLabel.MouseLeave += new EventHandler(nameLabel_MouseLeave);
            settingsForm.starupCheckbox.Checked = true;
            this.FormClosing += new FormClosingEventHandler(MainForm_FormClosing);
            player.settings.volume = 50;
            loadConfig();
            loadAlarms();
            alarmCheckTimer.Start();
            // Replaces the 1000 ms interval set by InitializeComponent, so the uptime text
            // refreshes once a minute.
            upTimetimer.Interval = 1 * 60 * 1000;//1 Min.
            upTimetimer.Start();
            //add hotkeys support to show/minimize the app
            hotKeyHandle = Win32.GlobalAddAtom("Alarm");
            // The virtual-key code of A combined with Alt and Ctrl gives the Ctrl+Alt+A hotkey.
            Win32.RegisterHotKey(thisHandle, hotKeyHandle, MOD_ALT | MOD_CONTROL, Convert.ToInt16(Keys.A));
        }
        protected override void WndProc(ref Message m)
        {
            //single instance of this app, overriding WndProc for receive single instance message here.
            if (m.Msg == NativeMethods.WM_SHOWME || m.Msg == WM_HOTKEY)
            {
                //bring the exist main form and show it
                showAlarmWindow();
            }
            // Every message, including the two handled above, still goes to the base class so
            // normal window processing continues.
            base.WndProc(ref m);
        }
        private void nameLabel_MouseLeave(object sender, EventArgs e)
        {
            nameLabel.ForeColor = SystemColors.ButtonShadow;
        }

        private void nameLabel_MouseEnter(object sender, EventArgs e)
        {
            nameLabel.ForeColor = Color.Blue;
        }
        private void alarmsList_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking empty space with nothing selected would make the cast below fail.
            if (alarmsList.SelectedItem == null)
            {
                return;
            }
            AlarmBean abean = (AlarmBean)alarmsList.SelectedItem;
            toolTip.Show(abean.message + "\n" + abean.alarmTime, alarmsList);
        }
        private void trayIcon_BalloonTipClosed(object sender, EventArgs e)
        {
            // Restores the plain title as the tray tooltip after the balloon closes, dropping any
            // uptime text added by upTimetimer_Tick.
            trayIcon.Text = this.Text;
        }
        public void playTone()
        {
            // With an empty or missing tone path, the system asterisk sound is played instead of
            // the media player.
            if (settingsForm.tonePathField.Text.Length == 0 || !File.Exists(settingsForm.tonePathField.Text))
            {
                System.Media.SystemSounds.Asterisk.Play();
                return;
            }
            // Stopping first lets a tone that is already playing be replaced by the new URL.
            player.controls.stop();
            player.URL = settingsForm.tonePathField.Text;
            player.controls.play();
        }

        public void stopTone()
        {
            player.controls.stop();
        }
        public void togglePlay()
        {
            // Only the Playing state counts as playing; paused or stopped states start the tone
            // again through playTone.
            if (player.playState == WMPPlayState.wmppsPlaying)
            {
                stopTone();
                return;
            }
            playTone();
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //clean up the global atom
            Win32.UnregisterHotKey(thisHandle, hotKeyHandle);
            // The hotkey is unregistered before its atom is deleted, because the atom is its id.
            Win32.GlobalDeleteAtom(hotKeyHandle);
        }
        private void showAlarmWindow()
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            ShowInTaskbar = true;
        }
        private void trayIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.Visible)
            {
                showAlarmWindow();
                return;
            }
            this.Hide();
        }
        private void mainForm_Resize(object sender, System.EventArgs e)
        {
            // Minimizing hides the form, leaving only the tray icon; the balloon is shown only on
            // the first minimize.
            if (WindowState == FormWindowState.Minimized)
            {
                Hide();
                if (showTip)
                {
                    trayIcon.ShowBalloonTip(1000);
                }
                showTip = false;
            }
        }
        private void addButton_Click(object sender, System.EventArgs e)
        {
            addNewAlarm();
        }

        private void editButton_Click(object sender, System.EventArgs e)
        {
            editAlarm();
        }

        private void delButton_Click(object sender, System.EventArgs e)
        {
            // Needs a selection and an explicit Yes; the default button is No, so pressing Enter
            // does not delete.
            if (alarmsList.SelectedItems.Count > 0 && MessageBox.Show(this, "Confirm Delete  . . .", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                deleteAlarm((AlarmBean)alarmsList.SelectedItem);
            }
        }

        private void alarmsList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            editAlarm();
        }

        private void settingsButton_Click(object sender, System.EventArgs e)
        {
            // The dialog edits its controls directly, so these snapshots let Cancel undo the
            // edits; any result other than OK or Cancel keeps the edits without saving them.
            string currentText = settingsForm.tonePathField.Text;
            bool currentCheckState = settingsForm.starupCheckbox.Checked;
            DialogResult result = settingsForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                //Settings saved.
                saveConfig();
            }
            else if (result == DialogResult.Cancel)
            {
                settingsForm.tonePathField.Text = currentText;
                settingsForm.starupCheckbox.Checked = currentCheckState;
            }
        }

        private void mainForm_Shown(object sender, System.EventArgs e)
        {
            // The window starts minimized and hidden, so at startup only the tray icon is visible.
            this.WindowState = FormWindowState.Minimized;
            this.Hide();
        }

        private void upTimetimer_Tick(object sender, System.EventArgs e)
        {
            // Read unsigned, TickCount counts up to 49.7 days of uptime.
            HMS aHMS = getHMS((uint)Environment.TickCount);
            // Example: a TickCount of 90,061,000 ms gives 90,061 s, which is 25 hours with 61 s
            // left over, shown as 25 hours and 1 minute.
            uptimeMessage.msgLabel.Text = "System Uptime " + Environment.NewLine + aHMS.hour + "Hours, " + aHMS.minute + " mins.";
            // The tray tooltip shows the title and the uptime on two lines.
            trayIcon.Text = this.Text + Environment.NewLine + uptimeMessage.msgLabel.Text;

        }

        private void alarmCheckTimer_Tick(object sender, System.EventArgs e)
        {
            checkAlarms();
        }

        private void helpButton_Click(object sender, System.EventArgs e)
        {
            aboutBox.ShowDialog(this);
        }

        #region Alarm Methods . .
        //Add New Alarm.
        private void addNewAlarm()
        {
            // The dialog is reset to the current time and an empty message; an empty message is
            // later replaced by the window title.
            channelsForm.Text = this.Text + " - New Alarm . .";
            channelsForm.dateTimePicker.Value = DateTime.Now;
            channelsForm.msgField.Text = "";
            DialogResult result = channelsForm.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                if (channelsForm.msgField.Text.Length == 0)
                {
                    channelsForm.msgField.Text = this.Text;
                }
                XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                // There is no try block here, so a load or save failure is not caught in this
                // method.
                doc.Load(alarmsFileName);

                XmlNode alarmNode = doc.CreateElement("alarm");
                // Relies on the root element being the document's first child node, as in the file
                // that loadAlarms creates.
                doc.ChildNodes[0].AppendChild(alarmNode);

                XmlNode alarmID = doc.CreateElement("id");
                // The id is the current tick count, unique unless two alarms are added within the
                // same tick; edit and delete find alarms by this value.
                alarmID.InnerText = DateTime.Now.Ticks.ToString();

                XmlNode dateNode = doc.CreateElement("dateTime");
                dateNode.InnerText = channelsForm.dateTimePicker.Value.ToString(dateTimeFormat, CultureInfo.InvariantCulture);

                XmlNode msgNode = doc.CreateElement("message");
                msgNode.InnerText = channelsForm.msgField.Text;

                // The order id, dateTime, message matters: loadAlarms, editAlarm and deleteAlarm
                // read these children by index 0, 1 and 2.
                alarmNode.AppendChild(alarmID);
                alarmNode.AppendChild(dateNode);
                alarmNode.AppendChild(msgNode);

                doc.Save(alarmsFileName);
                loadAlarms();
            }
        }
        //Load Alarms from XML file and add them to the Alarms List Control.
        private void loadAlarms()
        {
            // Rebuilds alarmsDic and alarmsList from the file, creating an empty root file first
            // if none exists; any failure shows a message box with the stack trace.
            try
            {
                // Keys are copied first because removing entries from a Dictionary while
                // enumerating its Keys throws.
                ArrayList arNames = new ArrayList();
                foreach (string key in alarmsDic.Keys)
                {
                    arNames.Add(key);
                }
                foreach (string name in arNames)
                {
                    alarmsDic.Remove(name);
                }
                alarmsList.Items.Clear();
                if (!File.Exists(alarmsFileName))
                {
                    File.WriteAllText(alarmsFileName, "<alarms></alarms>");
                }
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(alarmsFileName);
                XmlNodeList alarmNodeList = doc.ChildNodes[0].ChildNodes;
                if (alarmNodeList.Count > 0)
                {
                    foreach (XmlNode currentAlarmNode in alarmNodeList)
                    {
                        AlarmBean alaBean = new AlarmBean();
                        alaBean.alarmID = currentAlarmNode.ChildNodes[0].InnerText;
                        alaBean.alarmTime = currentAlarmNode.ChildNodes[1].InnerText;
                        alaBean.message = currentAlarmNode.ChildNodes[2].InnerText;
                        // A repeated id makes Add throw, which the catch below reports; alarms
                        // read before it stay in the list.
                        alarmsDic.Add(alaBean.alarmID, alaBean.message);
                        alarmsList.Items.Add(alaBean);
                    }
                    // Selects the first alarm whenever any exist, so edit and delete have a
                    // target.
                    alarmsList.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(null, ex.Message + ex.StackTrace, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Edit the selected Alarm.
        private void editAlarm()
        {
            // Acts only when exactly one alarm is selected.
            if (alarmsList.SelectedItems.Count == 1)
            {
                AlarmBean selectedAlarm = (AlarmBean)alarmsList.SelectedItem;
                channelsForm.Text = this.Text + " - Edit Alarm . .";
                // Parsed with the same format used when saving; the parse sits outside the try
                // below.
                channelsForm.dateTimePicker.Value = DateTime.ParseExact(selectedAlarm.alarmTime, dateTimeFormat, CultureInfo.InvariantCulture);
                channelsForm.msgField.Text = selectedAlarm.message;
                DialogResult result = channelsForm.ShowDialog(this);
                if (result == DialogResult.OK)
                {
                    try
                    {
                        XmlDocument doc = new XmlDocument();
                        doc.XmlResolver = null;
                        doc.Load(alarmsFileName);
                        XmlNodeList alarmsNodelist = doc.ChildNodes[0].ChildNodes;
                        foreach (XmlNode currentAlarm in alarmsNodelist)
                        {
                            // Only the first node with a matching id is updated; if none matches,
                            // the file is saved unchanged.
                            if (currentAlarm.ChildNodes[0].InnerText == selectedAlarm.alarmID)
                            {
                                currentAlarm.ChildNodes[1].InnerText = channelsForm.dateTimePicker.Value.ToString(dateTimeFormat, CultureInfo.InvariantCulture);
                                currentAlarm.ChildNodes[2].InnerText = channelsForm.msgField.Text;
                                break;
                            }
                        }
                        doc.Save(alarmsFileName);
                        loadAlarms();
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(this, "Unable To Save Alarms List.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        // Delete the selected Alarm from the XML document.
        private void deleteAlarm(AlarmBean selectedAlarm)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(alarmsFileName);
                XmlNodeList alarmsNodelist = doc.ChildNodes[0].ChildNodes;
                foreach (XmlNode currentAlarm in alarmsNodelist)
                {
                    if (currentAlarm.ChildNodes[0].InnerText == selectedAlarm.alarmID)
                    {
                        currentAlarm.ParentNode.RemoveChild(currentAlarm);
                        // Stopping right after RemoveChild also avoids going on through the node
                        // list that was just changed.
                        break;
                    }
                }
                doc.Save(alarmsFileName);
                loadAlarms();
            }
            catch (Exception)
            {
                MessageBox.Show(this, "Unable To Save Alarms List.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Check for alarm in every 5Secs.
        private void checkAlarms()
        {
            // Each due alarm is deleted, and deleteAlarm calls loadAlarms, which clears and
            // refills alarmsList.Items. The items are therefore copied first so the loop does not
            // walk the collection being rebuilt.
            DateTime currentDateTime = DateTime.Now;
            ArrayList alarms = new ArrayList();
            foreach (AlarmBean currentAlarm in alarmsList.Items)
            {
                alarms.Add(currentAlarm);
            }
            foreach (AlarmBean currentAlarm in alarms)
            {
                // Stored times have no seconds, so the parsed time falls on the start of its
                // minute. For an alarm set for 2:30 PM, any tick from 2:30:00 on passes the check,
                // so the alarm fires on the first 5-second tick in or after that minute.
                DateTime alarmTime = DateTime.ParseExact(currentAlarm.alarmTime, dateTimeFormat, CultureInfo.InvariantCulture);
                // An alarm whose minute passed while the app was closed or the machine asleep fires late.
                if (checkTwoDatesEqual(currentDateTime, alarmTime) || alarmTime < currentDateTime)
                {
                    AlarmMessage msgForm = new AlarmMessage(this);
                    msgForm.showMessage(currentAlarm.message);
                    deleteAlarm(currentAlarm);
                }
            }

        }

        // Check two dates are equal whether they are Year, Month, Date, Hours and Minnutes.
        private bool checkTwoDatesEqual(DateTime dateTimeOne, DateTime dateTimeTwo)
        {
            // Date already covers year, month and day; seconds and smaller units are ignored.
            if (dateTimeOne.Year == dateTimeTwo.Year && dateTimeOne.Month == dateTimeTwo.Month && dateTimeOne.Date == dateTimeTwo.Date && dateTimeOne.Hour == dateTimeTwo.Hour && dateTimeOne.Minute == dateTimeTwo.Minute)
                return true;
            return false;
        }
        #endregion
        //To Format the user name label.
        private string getSpacedString(string text)
        {
            // Puts a space after every character; "Bob" becomes "B o b " with a trailing space.
            string newString = "";
            char[] chars = text.ToCharArray();
            foreach (char currentChar in chars)
            {
                newString += currentChar;
                newString += " ";
            }
            return newString;
        }
        //For calculate system uptime
        private HMS getHMS(long milliSec)
        {
            HMS aHMS = new HMS();
            // Callers pass a uint, so the value is never negative. Its largest value in
            // milliseconds is about 4.29 million seconds, which fits in an int.
            int seconds = (int)(milliSec / 1000);
            aHMS.hour = seconds / 3600;
            int remainder = seconds % 3600;
            aHMS.minute = remainder / 60;
            aHMS.sec = remainder % 60;
            return aHMS;
        }
        #region Settings Load & Save
        private void saveConfig()
        {
            //get all the settings
            AlarmConfig aConfig = new AlarmConfig();
            aConfig.alarmTone = settingsForm.tonePathField.Text;
            aConfig.loadOnStartup = settingsForm.starupCheckbox.Checked;
            //serialize the settings object and write to file
            Stream mStream = File.Open(configFileName, FileMode.Create);
            XmlSerializer serializer = new XmlSerializer(aConfig.GetType());
            serializer.Serialize(mStream, aConfig);
            mStream.Close();
        }
        /// <summary>
        /// Any failure, such as a missing or unreadable file, is ignored, so the settings keep
        /// their defaults. The tone path is applied only if that file still exists, while the
        /// startup flag is always applied.
        /// </summary>
        private void loadConfig()
        {
            Stream mStream = null;
            try
            {
                AlarmConfig aConfig = new AlarmConfig();
                mStream = File.Open(configFileName, FileMode.Open);
                XmlSerializer serializer = new XmlSerializer(aConfig.GetType());
                aConfig = (AlarmConfig)serializer.Deserialize(mStream);
                mStream.Close();
                if (File.Exists(aConfig.alarmTone))
                {
                    settingsForm.tonePathField.Text = aConfig.alarmTone;
                }
                settingsForm.starupCheckbox.Checked = aConfig.loadOnStartup;
            }
            catch (Exception)
            {
                //file don't exist!
                //at load time, just ignore this exception
            }
            finally
            {
                if (mStream != null)
                    mStream.Close();
            }
        }
        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the designer layout. alarmCheckTimer starts enabled with a 5000 ms interval, and
        /// upTimetimer's 1000 ms interval is later replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.trayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.alarmsList = new System.Windows.Forms.ListBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.alarmCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.nameLabel = new System.Windows.Forms.Label();
            this.upTimetimer = new System.Windows.Forms.Timer(this.components);
            this.helpButton = new System.Windows.Forms.Button();
            this.settingsButton = new System.Windows.Forms.Button();
            this.delButton = new System.Windows.Forms.Button();
            this.editButton = new System.Windows.Forms.Button();
            this.addButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // trayIcon
            // 
            this.trayIcon.BalloonTipText = "Alarm minimized to tray . . .";
            this.trayIcon.BalloonTipTitle = "Alarm";
            this.trayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("trayIcon.Icon")));
            this.trayIcon.Text = "Alarm";
            this.trayIcon.Visible = true;
            this.trayIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.trayIcon_MouseClick);
            // 
            // alarmsList
            // 
            this.alarmsList.BackColor = System.Drawing.SystemColors.Info;
            this.alarmsList.Cursor = System.Windows.Forms.Cursors.Hand;
            this.alarmsList.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alarmsList.FormattingEnabled = true;
            this.alarmsList.HorizontalScrollbar = true;
            this.alarmsList.ItemHeight = 21;
            this.alarmsList.Location = new System.Drawing.Point(16, 36);
            this.alarmsList.Name = "alarmsList";
            this.alarmsList.Size = new System.Drawing.Size(443, 193);
            this.alarmsList.TabIndex = 2;
            this.toolTip.SetToolTip(this.alarmsList, "Double Click To Edit");
            this.alarmsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.alarmsList_MouseDoubleClick);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 15000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            this.toolTip.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip.ToolTipTitle = "Alarm";
            // 
            // alarmCheckTimer
            // 
            this.alarmCheckTimer.Enabled = true;
            this.alarmCheckTimer.Interval = 5000;
            this.alarmCheckTimer.Tick += new System.EventHandler(this.alarmCheckTimer_Tick);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoEllipsis = true;
            this.nameLabel.AutoSize = true;
            this.nameLabel.BackColor = System.Drawing.Color.Transparent;
            this.nameLabel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.nameLabel.Font = new System.Drawing.Font("Candara", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLabel.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.nameLabel.Location = new System.Drawing.Point(209, 9);
            this.nameLabel.MinimumSize = new System.Drawing.Size(250, 20);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(250, 20);
            this.nameLabel.TabIndex = 11;
            this.nameLabel.Text = "A   l  a  r  m";
            this.nameLabel.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // upTimetimer
            // 
            this.upTimetimer.Interval = 1000;
            this.upTimetimer.Tick += new System.EventHandler(this.upTimetimer_Tick);
            // 
            // helpButton
            // 
            this.helpButton.Image = global::Alarm.Properties.Resources.Actions_help_contents_icon;
            this.helpButton.Location = new System.Drawing.Point(152, 2);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new System.Drawing.Size(28, 28);
            this.helpButton.TabIndex = 12;
            this.toolTip.SetToolTip(this.helpButton, "About.");
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new System.EventHandler(this.helpButton_Click);
            // 
            // settingsButton
            // 
            this.settingsButton.Image = global::Alarm.Properties.Resources.settings;
            this.settingsButton.Location = new System.Drawing.Point(118, 2);
            this.settingsButton.Name = "settingsButton";
            this.settingsButton.Size = new System.Drawing.Size(28, 28);
            this.settingsButton.TabIndex = 10;
            this.toolTip.SetToolTip(this.settingsButton, "Settings.");
            this.settingsButton.UseVisualStyleBackColor = true;
            this.settingsButton.Click += new System.EventHandler(this.settingsButton_Click);
            // 
            // delButton
            // 
            this.delButton.Image = global::Alarm.Properties.Resources.delete;
            this.delButton.Location = new System.Drawing.Point(84, 2);
            this.delButton.Name = "delButton";
            this.delButton.Size = new System.Drawing.Size(28, 28);
            this.delButton.TabIndex = 8;
            this.toolTip.SetToolTip(this.delButton, "Delete selected Alarm.");
            this.delButton.UseVisualStyleBackColor = true;
            this.delButton.Click += new System.EventHandler(this.delButton_Click);
            // 
            // editButton
            // 
            this.editButton.Image = global::Alarm.Properties.Resources.edit;
            this.editButton.Location = new System.Drawing.Point(50, 2);
            this.editButton.Name = "editButton";
            this.editButton.Size = new System.Drawing.Size(28, 28);
            this.editButton.TabIndex = 7;
            this.toolTip.SetToolTip(this.editButton, "Edit Selected Alarm.");
            this.editButton.UseVisualStyleBackColor = true;
            this.editButton.Click += new System.EventHandler(this.editButton_Click);
            // 
            // addButton
            // 
            this.addButton.Image = global::Alarm.Properties.Resources.newIcon;
            this.addButton.Location = new System.Drawing.Point(16, 2);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(28, 28);
            this.addButton.TabIndex = 6;
            this.toolTip.SetToolTip(this.addButton, "Add New Alarm.");
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(471, 240);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.settingsButton);
            this.Controls.Add(this.delButton);
            this.Controls.Add(this.editButton);
            this.Controls.Add(this.addButton);
            this.Controls.Add(this.alarmsList);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alarm";
            this.TransparencyKey = System.Drawing.Color.White;
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.Resize += new System.EventHandler(this.mainForm_Resize);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
