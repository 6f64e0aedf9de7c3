/*
 * Playback control: cue and time fields held as strings, transport commands that return success
 * flags, and jumps to the set time or cue.
 */
namespace Sellaza.OledPbMenu.SysConfigInterface
{
    public interface IPlaybackProvider
    {
        string Cue { get; set; }
        string Hour { get; set; }
        string Minute { get; set; }
        string Second { get; set; }
        string Frame { get; set; }

        bool Play();

        bool Pause();

        bool Stop();

        bool Next();

        bool Last();

        void GoToTime();

        void GoToCue();
    }
}
