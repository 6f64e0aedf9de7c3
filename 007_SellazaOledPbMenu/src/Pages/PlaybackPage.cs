/*
 * Builds five transport buttons across row 0 and two go-to rows whose value labels call the
 * provider's GoToTime and GoToCue. The provider is kept so that Arrange can refresh both labels
 * from its current time and cue.
 */
using System;
using Sellaza.OledPbMenu.Constants;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// Transport buttons, and jumps to the time and the cue the playback provider holds. Focus runs
    /// back, play, pause, stop, last, next, goto time, goto cue.
    /// </summary>
    public class PlaybackPage : ControlPage
    {
        private readonly IPlaybackProvider _provider;
        private readonly PbLabel _time;
        private readonly PbLabel _cue;

        public PlaybackPage(IPlaybackProvider provider, int screenMode, string title, string gotoTime, string gotoCue, Func<bool> play,
            Func<bool> pause, Func<bool> stop, Func<bool> next, Func<bool> last, Func<bool> backHandler)
            : base(new LayoutSpec.LayoutSpec(screenMode), title, 1)
        {
            _provider = provider;
            AddNav(Nav.back, backHandler);
            // Buttons are added in this order, LAST before NEXT, even though the parameters arrive
            // as next, last.
            var buttons = new[] { ("PLAY", play), ("PAUSE", pause), ("STOP", stop), ("LAST", last), ("NEXT", next) };
            // Each button gets an equal slot: with a screen width of 256 and Padding 6, (256 - 6)
            // / 5 = 50. The button is drawn SmallPadding narrower than its slot to leave a gap.
            var width = (Spec.ScreenWidth - Spec.Padding) / buttons.Length;
            for (var i = 0; i < buttons.Length; i++)
            {
                Add(new PbLabel(buttons[i].Item1, buttons[i].Item2), Row(0, i * width, width - Spec.SmallPadding));
            }
            var labelWidth = screenMode == 2 ? Screen256X64.PlayBackLabelWidth : Screen200X64.PlayBackLabelWidth;
            _time = AddRow(1, gotoTime, labelWidth, new PbLabel("", () =>
            {
                _provider.GoToTime();
                return true;
            }));
            _cue = AddRow(2, gotoCue, labelWidth, new PbLabel("", () =>
            {
                _provider.GoToCue();
                return true;
            }));
        }

        private protected override void Arrange()
        {
            // Read again on each Arrange, so the labels show the provider's values at that moment
            // rather than at construction.
            _time.ValueText = $"{_provider.Hour}:{_provider.Minute}:{_provider.Second}:{_provider.Frame}";
            _cue.ValueText = _provider.Cue;
        }
    }
}
