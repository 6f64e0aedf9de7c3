/*
 * Shows the provider's pattern names in one list and keeps its value in step with the provider.
 * The constructor and each ResetPage re-read the current index, and choosing a value passes the
 * list's text to SavePattern.
 */
using System;
using Sellaza.OledPbMenu.Controls;
using Sellaza.OledPbMenu.Enums;
using Sellaza.OledPbMenu.SysConfigInterface;

namespace Sellaza.OledPbMenu.Pages
{
    /// <summary>
    /// The test pattern list; choosing a pattern saves it through the provider.
    /// </summary>
    public class PatternPage : ControlPage
    {
        private readonly IPatternSettingsProvider _provider;
        private readonly PbList _patterns;

        public PatternPage(IPatternSettingsProvider provider, int screenMode, string title, Func<bool> backHandler)
            : base(new LayoutSpec.LayoutSpec(screenMode), title, 1)
        {
            _provider = provider;
            AddNav(Nav.back, backHandler);
            // The callback reads _patterns when it runs, after the field is assigned, so it sees
            // this list.
            _patterns = Add(new PbList(provider.GetPatterns(), () => _provider.SavePattern(_patterns.ValueText)),
                Row(1, Spec.Padding, Spec.ScreenWidth - 2 * Spec.Padding));
            ShowCurrentPattern();
        }

        private void ShowCurrentPattern()
        {
            var patterns = _provider.GetPatterns();
            var index = _provider.GetCurrentPatternIndex();
            _patterns.IsPressdFlag = false;
            // An index outside the list, such as -1, leaves no value selected.
            _patterns.ValueText = index >= 0 && index < patterns.Length ? patterns[index] : null;
        }

        public override void ResetPage()
        {
            base.ResetPage();
            ShowCurrentPattern();
        }
    }
}
