namespace Alarm
{
    /// <summary>
    /// The settings that saveConfig and loadConfig write to and read from the file AlarmConfig.
    /// </summary>
    public class AlarmConfig
    {
        public string alarmTone;
        public bool loadOnStartup;
    }
}
