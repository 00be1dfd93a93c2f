// Stand-in for Windows Media Player's COM library (WMPLib), which only Windows has: just the
// members that MainForm uses. It keeps the player's state but makes no sound.
namespace WMPLib
{
    public enum WMPPlayState
    {
        wmppsUndefined,
        wmppsStopped,
        wmppsPlaying
    }

    public class WindowsMediaPlayer
    {
        public Settings settings = new Settings();
        public Controls controls;
        public string URL = "";
        public WMPPlayState playState = WMPPlayState.wmppsUndefined;

        public WindowsMediaPlayer()
        {
            controls = new Controls(this);
        }

        public class Settings
        {
            public int volume = 50;
        }

        public class Controls
        {
            private WindowsMediaPlayer player;

            public Controls(WindowsMediaPlayer player)
            {
                this.player = player;
            }

            // Nothing plays without a URL, as with the real player.
            public void play()
            {
                if (player.URL.Length > 0)
                {
                    player.playState = WMPPlayState.wmppsPlaying;
                }
            }

            public void stop()
            {
                player.playState = WMPPlayState.wmppsStopped;
            }
        }
    }
}
