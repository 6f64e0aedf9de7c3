namespace Sellaza.OledPbMenu.Constants;

/// <summary>
/// Fixed item and control counts per menu page, used for layout and focus wrapping.
/// </summary>
internal class MenuCount
{
    /// <summary>
    /// Font family used for rendering all text.
    /// </summary>
    private const string _fontFamily = "Arial Unicode MS";
    /// <summary>
    /// Matches the nine members of PBMainMenuEnum.
    /// </summary>
    private const int _mainMenuCount = 9; //page count
    /// <summary>
    /// Matches the ten members of SatusPageEnum.
    /// </summary>
    private const int _statusMenuCount = 10; //status page count
    private const int _resetMenuCount = 3; //reset menu
    private const int _scrollMenuItemCount = 3; //display menu item count
    private const int _menuItemPerPage = 2; //item count for menu
    private const int _patternPageControlCount = 4; //pattern page control
    private const int _networkSetupPageControlCount = 5; //network page control
    private const int _dnsGatewayPageControlCount = 3; //network page control
    private const int _networkPageControlCount = 9; //network page control
    private const int _PlayBackPageControlCount = 8; //playback page control
    private const int _modeSetupPageControlCount = 5; //mode setup page control
    private const int _outputPageControlCount = 12; //output setup page controll
    private const int _outputFirstPageItemCount = 4; //output setup page item count
    private const int _displayPageItemCount = 3; //display setup page item count
    private const int _networkSummaryPageButtonCount = 4; //network summary page buttom count
    private const int _networkSummaryPageLabelCount = 8; //network summary page label count

    public static int MainMenuCount => _mainMenuCount;
    public static int StatusMenuCount => _statusMenuCount;
    public static int MenuItemPerPage => _menuItemPerPage;
    public static int PatternPageControlCount => _patternPageControlCount;
    public static int NetworkPageControlCount => _networkPageControlCount;
    public static int PlayBackPageControlCount => _PlayBackPageControlCount;
    public static int ResetMenuCount => _resetMenuCount;
    public static int ScrollMenuItemCount => _scrollMenuItemCount;
    public static int OutputPageControlCount => _outputPageControlCount;
    public static int NetworkSetupPageControlCount => _networkSetupPageControlCount;
    public static int DnsGatewayPageControlCount => _dnsGatewayPageControlCount;
    public static int NetworkSummaryPageButtonCount => _networkSummaryPageButtonCount;
    public static int NetworkSummaryPageLabelCount => _networkSummaryPageLabelCount;
    public static int DisplayPageItemCount => _displayPageItemCount;
    public static int ModeSetupPageControlCount => _modeSetupPageControlCount;
    public static string FontFamily => _fontFamily;
}
