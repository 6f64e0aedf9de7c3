/*
 * Fixed pixel sizes, paddings and font sizes for laying out menu pages on a 200 by 64 display.
 * Each value is a static get-only property set once by its initializer, so callers read it without
 * creating an instance. Screen256X64 declares the same names with larger values, apart from
 * MainMenuButtonMargin, which exists only here.
 */
namespace Sellaza.OledPbMenu.Constants;

internal class Screen200X64
{
    /// <summary>
    /// The full display size; every width and height below is at most these two values.
    /// </summary>
    public static int ScreenWidth { get; } = 200;
    public static int ScreenHeight { get; } = 64;
    public static int MessageButtonWidth { get; } = 45;
    public static int MessageButtonHeight { get; } = 15;
    /// <summary>
    /// A 160-pixel text area leaves 40 pixels of the 200-pixel width, 20 on each side when
    /// centered.
    /// </summary>
    public static int MessageTextWidth { get; } = 160;
    public static int MessageTextHeight { get; } = 35;
    public static int HeaderLabelHeight { get; } = 10;
    public static int ButtonMargin { get; } = 4;
    /// <summary>
    /// Screen256X64 has no property of this name, so code that switches between the two classes
    /// cannot read it there.
    /// </summary>
    public static int MainMenuButtonMargin { get; } = 10;
    public static int MainMenuButtonWidth { get; } = 53;
    public static int MainMenuButtonHeight { get; } = 15;
    public static int MenuButtonWidth { get; } = 54;
    public static int MenuButtonHeight { get; } = 15;
    public static int ScrollMainMenuButtonWidth { get; } = 50;
    public static int ScrollMenuButtonWidth { get; } = 57;
    public static int ScrollMenuButtonHeight { get; } = 45;
    public static int MenuNavWidth { get; } = 15;
    public static int MenuNavHeight { get; } = 15;
    public static int LabelHeight { get; } = 12;
    public static int NavButtonWidth { get; } = 15;
    /// <summary>
    /// Named OkButtonWiidth in both screen classes, so renaming it means renaming both.
    /// </summary>
    public static int OkButtonWiidth { get; } = 15;
    public static int SliderWidth { get; } = 100;
    public static int SliderHeight { get; } = 5;
    public static int RadioButtonRadius { get; } = 5;

    /// <summary>
    /// Status labels take 115 of the 200 pixels, leaving 85.
    /// </summary>
    public static int StatusPageLabelWidth { get; } = 115;

    public static int PatternListWidth { get; } = 110;
    public static int PatternComboListWidth { get; } = 100;
    public static int PatternLabelWidth { get; } = 45;
    public static int PatternButtonWidth { get; } = 15;
    public static int PatternControlHeight { get; } = 20;

    /// <summary>
    /// NetworkListWidth is 32 here, against 40 on the wider screen.
    /// </summary>
    public static int NetworkListWidth { get; } = 32;
    public static int NetworkComboListWidth { get; } = 96;
    public static int NetworkLabelWidth { get; } = 50;
    public static int NetworkSubLabelWidth { get; } = 20;
    public static int NetworkLabelValueWidth { get; } = 90;
    public static int NetworkIpLabelWidth { get; } = 20;
    public static int NetworkGatewayLabelWidth { get; } = 55;
    public static int NetworkLabelHeight { get; } = 12;
    public static int NetworkButtonWidth { get; } = 30;
    public static int NetworkControlHeight { get; } = 20;
    public static int NetworkRadioButtonWidth { get; } = 160;
    public static int NetworkSummaryButtonWidth { get; } = 60;
    public static int NetworkSummaryButtonHeight { get; } = 15;
    public static int NetworkSummaryLabelWidth { get; } = 55;
    public static int NetworkSummaryValueLabelWidth { get; } = 110;
    public static int NetworkPageBackButtonWidth { get; } = 10;
    public static int NetworkPageBackButtonHeight { get; } = 10;
    public static int DnsButtonWidth { get; } = 20;
    /// <summary>
    /// On the output page the port panel is 25 by 36, and each port square is 8 by 8.
    /// </summary>
    public static int OutputListWidth { get; } = 120;
    public static int OutputComboListWidth { get; } = 60;
    public static int OutputLabelWidth { get; } = 75;
    public static int OutputLabelHeight { get; } = 12;
    public static int OutputButtonWidth { get; } = 30;
    public static int OutputRadioButtonWidth { get; } = 150;
    public static int OutputControlHeight { get; } = 15;
    public static int OutputPortPanelWidth { get; } = 25;
    public static int OutputPortPanelHeight { get; } = 36;
    public static int OutputPortwidth { get; } = 8;
    public static int OutputPortHeight { get; } = 8;

    public static int PlayBackComboListWidth { get; } = 100;
    public static int PlayBackListWidth { get; } = 100;
    public static int PlayBackLabelWidth { get; } = 60;
    public static int PlayBackButtonWidth { get; } = 34;
    public static int PlayBackControlHeight { get; } = 15;

    public static int DisplayLabelWidth { get; } = 70;
    public static int DisplaySliderWidth { get; } = 100;

    /// <summary>
    /// At 148 pixels, ModeListWidth is the widest list width on this screen.
    /// </summary>
    public static int ModeListWidth { get; } = 148;
    public static int ModeLabelWidth { get; } = 47;
    public static int ModeRadioButtonWidth { get; } = 150;
    public static int ModeControlHeight { get; } = 14;
    public static int ModeRadioButtonHeight { get; } = 15;
    public static int ModeListHeight { get; } = 14;

    /// <summary>
    /// The three padding steps are the same as in Screen256X64.
    /// </summary>
    public static int BigPadding { get; } = 10;
    public static int Padding { get; } = 5;
    public static int SmallPadding { get; } = 2;

    /// <summary>
    /// Font sizes are floats; mode lists use 8, one smaller than the other text.
    /// </summary>
    public static float FontSize { get; } = 9;
    public static float ListFontSize { get; } = 9;
    public static float StatusFontSize { get; } = 9;
    public static float ModeListFontSize { get; } = 8;
    public static float HeaderFontSize { get; } = 9;
    public static float OutputCheckboxFontSize { get; } = 9;
}
