namespace Alarm
{
    /// <summary>
    /// Hours, minutes and seconds, as getHMS splits the uptime.
    /// </summary>
    public class HMS
    {
        public int hour;
        public int minute;
        public int sec;
    }
}
