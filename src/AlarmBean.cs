namespace Alarm
{
    /// <summary>
    /// One alarm of alarms.xml, as alarmsList holds it.
    /// </summary>
    public class AlarmBean
    {
        public string alarmID;
        public string alarmTime;
        public string message;

        // The text of the alarm's row in alarmsList.
        public override string ToString()
        {
            return alarmTime + "   " + message;
        }
    }
}
