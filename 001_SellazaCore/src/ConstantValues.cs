/*
 * Holds the fixed command and message strings used when messages are built and compared. Because
 * they are const, each value is copied into the code that uses it, so any assembly referencing a
 * changed value must be rebuilt.
 */
namespace Sellaza.Core
{
    /// <summary>
    /// Message constants definitions. 
    /// </summary>
    public class ConstantValues
    {
        /// <summary>
        /// Each value is matched character by character, so changing case or spelling changes which
        /// text is sent and matched.
        /// </summary>
        public const string ActivePageName = "Active";
        
        /// <summary>
        /// The value ends with a comma, so text appended straight after it is separated from the
        /// header by that comma.
        /// </summary>
        public const string PbRemoteMessageHeader = "PBRemoting,";
    
        /// <summary>
        /// Request, feedback and log names: the value repeats the constant name exactly. The prefix
        /// casing is mixed ("PB" in some values, "Pb" in others), so each string must be kept as
        /// written.
        /// </summary>
        public const string StatusRequest = "StatusRequest";
        public const string PbVerifyInstallerFeedback = "PBVerifyInstallerFeedback";
        public const string PbInstallerFeedback = "PBInstallerFeedback";
        public const string PbInstallerReceivedFeedback = "PBInstallerReceivedFeedback";
        public const string PbInstallationCompleteFeedback = "PbInstallationCompleteFeedback";
        public const string PbUninstallRequestReceivedFeedback = "PbUninstallRequestReceivedFeedback";
        public const string PbAppUninstallingFeedback = "PbAppUninstallingFeedback";
        public const string PbUninstallationCompleteFeedback = "PbUninstallationCompleteFeedback";
        public const string PbSendLogComplete = "PbSendLogComplete";
        public const string PbSendLogInfo = "PbSendLogInfo";
        public const string PbAppInstallRequest = "PbAppInstallRequest";
        public const string PbAppUninstallRequest = "PbAppUninstallRequest";
        public const string PbLogRequest = "PbLogRequest";
        public const string WdLogRequest = "WdLogRequest";
        public const string PbMenuLogRequest = "PbMenuLogRequest";

        /// <summary>
        /// Names of version and settings messages. Each value matches its constant's name.
        /// </summary>
        public const string SetWidgetDesignerVersion = "SetWidgetDesignerVersion";
        public const string SetPandorasBoxVersion = "SetPandorasBoxVersion";
        public const string SetWidgetDesignerSettings = "SetWidgetDesignerSettings";
        public const string SetPandorasBoxSettings = "SetPandorasBoxSettings";

        /// <summary>
        /// Names of messages that close the installer connection and the log-gathering connection.
        /// </summary>
        public const string CloseInstallerConnection = "CloseInstallerConnection";
        public const string CloseGatherLogConnection = "CloseGatherLogConnection";

        /// <summary>
        /// Start and close commands. The variants ending in All are separate strings from their
        /// single-target forms.
        /// </summary>
        public const string PBStart = "PBStart";
        public const string PBStartAll = "PBStartAll";
        public const string PBStartMaster = "PBStartMaster";
        public const string PBStartMasterAll = "PBStartMasterAll";
        public const string PBStartClient = "PBStartClient";
        public const string PBStartClientAll = "PBStartClientAll";
        public const string PBClose = "PBClose";
        public const string PBCloseAll = "PBCloseAll";
        public const string PBCloseClient = "PBCloseClient";
        public const string PBCloseAllClients = "PBCloseAllClients";

        public const string StartWidgetDesigner = "StartWidgetDesigner";
        public const string CloseWidgetDesigner = "CloseWidgetDesigner";

        /// <summary>
        /// From here, a constant whose name ends in "Command" has a value without that word, for
        /// example PBShutDownCommand holds "PBShutDown". The paired All constant keeps its full
        /// name, such as "PBShutDownAll".
        /// </summary>
        public const string PBSetTime = "PBSetTime";
        public const string PBSetTimeAll = "PBSetTimeAll";

        public const string PBSetTimezone = "PBSetTimezone";
        public const string PBSetTimezoneAll = "PBSetTimezoneAll";

        public const string PBResetMenuCommand = "PBResetMenu";
        public const string PBResetMenuAll = "PBResetMenuAll";

        public const string PBShutDownCommand = "PBShutDown";
        public const string PBShutDownAll = "PBShutDownAll";

        public const string PBRebootCommand = "PBReboot";
        public const string PBRebootAll = "PBRebootAll";

        public const string PBResetVNCServer = "PBResetVNCServer";

        public const string EnterFullscreenCommand = "EnterFullscreen";
        public const string LeaveFullscreenCommand = "LeaveFullscreen";

        /// <summary>
        /// The value is the key-combination text itself, not a name that repeats the constant.
        /// </summary>
        public const string TaskManager = "CTRL+ALT+DEL";

        public const string ScreenCal = "ScreenCal";
        public const string ScreenCalAll = "ScreenCalAll";

        public const string SetOutputModeCommand = "SetOutputMode";
        public const string SetOutputModeAll = "SetOutputModeAll";

        public const string PBApplicationStartCommand = "PBApplicationStart";
        public const string PBApplicationStartAll = "PBApplicationStartAll";

        public const string PBApplicationStartExCommand = "PBApplicationStartEx";
        public const string PBApplicationStartAllEx = "PBApplicationStartAllEx";

        public const string PBApplicationCloseCommand = "PBApplicationClose";
        public const string PBApplicationCloseAll = "PBApplicationCloseAll";

        /// <summary>
        /// Request and reply names come in pairs, one string for the question and one for the
        /// answer.
        /// </summary>
        public const string PBInstalledVersionsRequest = "PBInstalledVersionsRequest";
        public const string PBInstalledVersionsReply = "PBInstalledVersionsReply";

        public const string PBDeviceDetailsRequest = "PBDeviceDetailsRequest";
        public const string PBDeviceDetailsReply = "PBDeviceDetailsReply";
    }
}
