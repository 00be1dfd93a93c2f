/*
 * Drives MainForm the way a user would, through its buttons, its tray icon and the dialogs it
 * opens, and checks what it writes to alarms.xml, AlarmConfig and the registry's Run key. Private
 * fields and handlers are reached by reflection through field and call. Modal dialogs are answered
 * by answer, which must be scheduled before the click that opens them, because that click does not
 * return until the dialog closes. Each test starts with no alarms or config file and an empty
 * tone.wav in the working directory.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using WMPLib;
using Xunit;

namespace Alarm.Tests
{
    /// <summary>
    /// The program's uses, through MainForm as Program starts it. alarms.xml and AlarmConfig lie
    /// next to the test host.
    /// </summary>
    public class MainFormTests : IDisposable
    {
        /// <summary>
        /// Both paths hang off the executable's folder rather than the working directory, which the
        /// settings test changes on purpose to check that the form still finds its files.
        /// </summary>
        private static readonly string alarmsFile = Directory.GetParent(Application.ExecutablePath) + @"\alarms.xml";
        private static readonly string configFile = Directory.GetParent(Application.ExecutablePath) + @"\AlarmConfig";
        /// <summary>
        /// Resolved once against the working directory at type load, so later changes to
        /// Environment.CurrentDirectory leave this absolute path unchanged.
        /// </summary>
        private static readonly string tone = Path.GetFullPath("tone.wav");
        private MainForm form;

        public MainFormTests()
        {
            // File.Delete does not throw when the file is absent, so a fresh run and a rerun start
            // alike; an empty tone.wav is enough for checks that only need the file to exist.
            File.Delete(alarmsFile);
            File.Delete(configFile);
            File.WriteAllText(tone, "");
        }

        public void Dispose()
        {
            // ToList copies the list first, because closing a form removes it from
            // Application.OpenForms while it is being enumerated.
            foreach (AlarmMessage message in Application.OpenForms.OfType<AlarmMessage>().ToList())
            {
                message.Close();
            }
            form?.Dispose();
        }

        [Fact]
        public void startsHiddenInTrayAndShowsUptime()
        {
            form = new MainForm();
            // Constructing the form with no alarms file is expected to create one holding only the
            // empty root element.
            Assert.Equal("<alarms></alarms>", File.ReadAllText(alarmsFile));
            form.Show();
            // DoEvents lets the form's shown-time handling run, after which the form is expected
            // to have hidden itself to the tray.
            Application.DoEvents();
            Assert.False(form.Visible);
            call(form, "trayIcon_MouseClick", null, null);
            Assert.True(form.Visible);
            call(form, "trayIcon_MouseClick", null, null);
            Assert.False(form.Visible);
            call(form, "upTimetimer_Tick", null, EventArgs.Empty);
            Assert.StartsWith("Alarm" + Environment.NewLine + "System Uptime", field<NotifyIcon>(form, "trayIcon").Text);
        }

        [Fact]
        public void getHMSSplitsMilliseconds()
        {
            form = new MainForm();
            // 7384000 ms is 7384 s, which is 2 h (7200 s), 3 min (180 s) and 4 s.
            HMS hms = (HMS)call(form, "getHMS", 7384000);
            Assert.Equal(new[] { 2, 3, 4 }, new[] { hms.hour, hms.minute, hms.sec });
        }

        [Fact]
        public void addSavesAlarmsAndAnEmptyMessageAsTitle()
        {
            openMainForm();
            Channels channels = field<Channels>(form, "channelsForm");
            // The answer is queued first because PerformClick blocks inside ShowDialog until the
            // dialog closes.
            answer(() => channels, DialogResult.OK, () => { channels.dateTimePicker.Value = new DateTime(2030, 1, 2, 14, 30, 0); channels.msgField.Text = "Tea"; });
            click("addButton");
            answer(() => channels, DialogResult.OK, () => channels.msgField.Text = "");
            click("addButton");
            // A cancelled dialog must save nothing, so only two alarms are expected below.
            answer(() => channels, DialogResult.Cancel, () => channels.msgField.Text = "Not saved");
            click("addButton");
            XmlNodeList alarms = alarmNodes();
            Assert.Equal(2, alarms.Count);
            Assert.Equal(new[] { "id", "dateTime", "message" }, alarms[0].ChildNodes.Cast<XmlNode>().Select(node => node.Name));
            // 14:30 is stored in the 12-hour dd - MM - yyyy form that alarm also writes.
            Assert.Equal("02 - 01 - 2030   02 : 30 PM", alarms[0]["dateTime"].InnerText);
            Assert.Equal("Tea", alarms[0]["message"].InnerText);
            // The empty message from the second add is expected to be saved as "Alarm".
            Assert.Equal("Alarm", alarms[1]["message"].InnerText);
            Assert.Equal(2, field<ListBox>(form, "alarmsList").Items.Count);
        }

        [Fact]
        public void editChangesTimeAndMessageUnderTheSameId()
        {
            openMainForm(alarm("7", new DateTime(2030, 1, 2, 9, 5, 0), "Old"));
            Channels channels = field<Channels>(form, "channelsForm");
            string shown = null;
            answer(() => channels, DialogResult.OK, () =>
            {
                // Captured inside the dialog, before it is changed, to prove the editor opened on
                // the stored alarm.
                shown = channels.dateTimePicker.Value + " " + channels.msgField.Text;
                channels.dateTimePicker.Value = new DateTime(2031, 3, 4, 21, 45, 0);
                channels.msgField.Text = "New";
            });
            click("editButton");
            // Both sides format the DateTime with the current culture, so the comparison does not
            // depend on it.
            Assert.Equal(new DateTime(2030, 1, 2, 9, 5, 0) + " Old", shown);
            XmlNode edited = alarmNodes()[0];
            Assert.Equal("7", edited["id"].InnerText);
            Assert.Equal("04 - 03 - 2031   09 : 45 PM", edited["dateTime"].InnerText);
            Assert.Equal("New", ((AlarmBean)field<ListBox>(form, "alarmsList").Items[0]).message);
        }

        [Fact]
        public void deleteRemovesTheSelectedAlarmOnlyOnYes()
        {
            openMainForm(alarm("1", DateTime.Today.AddDays(1), "First"), alarm("2", DateTime.Today.AddDays(2), "Second"));
            // The first answer declines; with nothing selected explicitly, the test expects the
            // first alarm to be the one offered for deletion.
            answer(messageBox, DialogResult.No, () => { });
            click("delButton");
            Assert.Equal(2, alarmNodes().Count);
            answer(messageBox, DialogResult.Yes, () => { });
            click("delButton");
            Assert.Equal("2", alarmNodes().Cast<XmlNode>().Single()["id"].InnerText);
            Assert.Single(field<ListBox>(form, "alarmsList").Items);
        }

        [Fact]
        public void dueAlarmShowsItsMessageWithTheToneAndIsDeleted()
        {
            // alarm keeps only the minute, so "now" matches the tick below as long as the test
            // does not cross a minute boundary.
            openMainForm(alarm("1", DateTime.Now, "Due"), alarm("2", DateTime.Now.AddHours(1), "Later"));
            field<Settings>(form, "settingsForm").tonePathField.Text = tone;
            WindowsMediaPlayer player = field<WindowsMediaPlayer>(form, "player");
            // The alarm message is not modal, since this call returns while the message is still
            // open and the tone is still playing.
            call(form, "alarmCheckTimer_Tick", null, EventArgs.Empty);
            AlarmMessage message = Application.OpenForms.OfType<AlarmMessage>().Single();
            Assert.Equal("Due", field<Label>(message, "msgLabel").Text);
            Assert.Equal(WMPPlayState.wmppsPlaying, player.playState);
            Assert.Equal("2", alarmNodes().Cast<XmlNode>().Single()["id"].InnerText);
            // Clicking OK on the message is expected to stop the player.
            field<Button>(message, "okButton").PerformClick();
            Assert.Equal(WMPPlayState.wmppsStopped, player.playState);
        }

        [Fact]
        public void alarmsMatchAnyTimeWithinTheirMinute()
        {
            form = new MainForm();
            DateTime alarmTime = new DateTime(2030, 1, 2, 10, 15, 0);
            // 10:15:59 still falls within the 10:15 alarm, while 10:16:00 and the same minute on
            // the next day do not.
            Assert.True((bool)call(form, "checkTwoDatesEqual", alarmTime.AddSeconds(59), alarmTime));
            Assert.False((bool)call(form, "checkTwoDatesEqual", alarmTime.AddMinutes(1), alarmTime));
            Assert.False((bool)call(form, "checkTwoDatesEqual", alarmTime.AddDays(1), alarmTime));
        }

        [Fact]
        public void settingsAreSavedReadBackAndRegisterTheStart()
        {
            openMainForm();
            Settings settings = field<Settings>(form, "settingsForm");
            WindowsMediaPlayer player = field<WindowsMediaPlayer>(form, "player");
            // The lambda runs inside the modal loop, so the play states are kept here and asserted
            // after the dialog has closed.
            WMPPlayState[] preview = new WMPPlayState[2];
            answer(() => settings, DialogResult.OK, () =>
            {
                settings.tonePathField.Text = tone;
                settings.starupCheckbox.Checked = true;
                // playButton is reached through Controls by name, as Settings exposes no field for
                // it.
                Button playButton = (Button)settings.Controls["playButton"];
                playButton.PerformClick();
                preview[0] = player.playState;
                playButton.PerformClick();
                preview[1] = player.playState;
            });
            click("settingsButton");
            Assert.Equal(new[] { WMPPlayState.wmppsPlaying, WMPPlayState.wmppsStopped }, preview);
            Assert.Equal(Application.ExecutablePath, runValue());

            // Started at login, the program has another working directory.
            string workingDirectory = Environment.CurrentDirectory;
            // A new empty temp folder stands in for the directory the program has when started at
            // login, so reading the settings back must not rely on the working directory.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            openMainForm();
            Environment.CurrentDirectory = workingDirectory;
            settings = field<Settings>(form, "settingsForm");
            Assert.Equal(tone, settings.tonePathField.Text);
            Assert.True(settings.starupCheckbox.Checked);
            answer(() => settings, DialogResult.OK, () => settings.starupCheckbox.Checked = false);
            click("settingsButton");
            // Clearing the checkbox is expected to remove the Run value, not just blank it.
            Assert.Null(runValue());

            // A saved tone file that is gone is not read back.
            File.Delete(tone);
            // The config is read again, and the saved tone path must be dropped because the file
            // no longer exists.
            openMainForm();
            Assert.Equal("", field<Settings>(form, "settingsForm").tonePathField.Text);
            Assert.False(field<Settings>(form, "settingsForm").starupCheckbox.Checked);
        }

        [Fact]
        public void cancelPutsTheEarlierSettingsBack()
        {
            openMainForm();
            Settings settings = field<Settings>(form, "settingsForm");
            // Set before the dialog opens, so it counts as the earlier value that Cancel must
            // restore.
            settings.tonePathField.Text = tone;
            answer(() => settings, DialogResult.Cancel, () => { settings.tonePathField.Text = "other.wav"; settings.starupCheckbox.Checked = false; });
            click("settingsButton");
            Assert.Equal(tone, settings.tonePathField.Text);
            Assert.True(settings.starupCheckbox.Checked);
            // Cancel must not write a config file either.
            Assert.False(File.Exists(configFile));
        }

        // Starts MainForm with these alarms in alarms.xml as Program does, where it hides to the
        // tray, then shows it again as a click on the tray icon does.
        private void openMainForm(params string[] alarms)
        {
            // Written before construction because the constructor reads the file.
            File.WriteAllText(alarmsFile, "<alarms>" + string.Concat(alarms) + "</alarms>");
            // Disposed first when a test opens the form a second time.
            form?.Dispose();
            form = new MainForm();
            form.Show();
            Application.DoEvents();
            call(form, "trayIcon_MouseClick", null, null);
        }

        private static string alarm(string id, DateTime time, string message)
        {
            // The invariant culture keeps AM/PM fixed, and the format drops the seconds, so alarms
            // match by the minute.
            return "<alarm><id>" + id + "</id><dateTime>" + time.ToString("dd - MM - yyyy   hh : mm tt", CultureInfo.InvariantCulture) + "</dateTime><message>" + message + "</message></alarm>";
        }

        private static XmlNodeList alarmNodes()
        {
            XmlDocument doc = new XmlDocument();
            // Loaded fresh each call, so assertions see what the form last saved, not a cached
            // copy.
            doc.Load(alarmsFile);
            return doc.DocumentElement.ChildNodes;
        }

        /// <summary>
        /// Buttons are looked up among the form's direct child controls by name.
        /// </summary>
        private void click(string buttonName)
        {
            ((Button)form.Controls[buttonName]).PerformClick();
        }

        // Fills the dialog and closes it with this result once it is open, as a user would.
        private static void answer(Func<Form> dialog, DialogResult result, Action fill)
        {
            // A Windows Forms timer ticks on the UI thread, including during ShowDialog's modal
            // loop, so it can reach the dialog while the click is still blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                Form open = dialog();
                if (open != null && open.Visible)
                {
                    // Disposed on the first tick that finds the dialog open, so fill runs only
                    // once; earlier ticks keep polling every 100 ms.
                    timer.Dispose();
                    fill();
                    // Setting DialogResult on a modal form closes it and makes ShowDialog return
                    // that result.
                    open.DialogResult = result;
                }
            };
            timer.Start();
        }

        private static Form messageBox()
        {
            // Returns null until a form whose type name contains "MessageBox" is open, which
            // answer waits out.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(open => open.GetType().Name.Contains("MessageBox"));
        }

        private static object runValue()
        {
            // Opened read-only; GetValue returns null when no "Alarm" value exists, which the test
            // expects after the checkbox is cleared.
            return Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("Alarm");
        }

        private static T field<T>(object target, string name)
        {
            // Public and non-public instance fields are both searched; an unknown name makes
            // GetField return null and the GetValue call then throws NullReferenceException.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(target);
        }

        private static object call(object target, string name, params object[] args)
        {
            // Only non-public instance methods are searched; exceptions thrown by the method
            // arrive wrapped in TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }
    }
}
