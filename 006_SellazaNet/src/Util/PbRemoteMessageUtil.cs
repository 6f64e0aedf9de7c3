/*
 * Builds the text commands of a "PBRemoting" remote-control protocol as plain strings, one method
 * per command, grouped into device details, installed versions, uninstall, logs, settings,
 * installer, power control, application control, status and master-wide messages. Every result has
 * the shape "(PBRemoting,field,field,...)". Per-device commands put the target IPAddress second
 * and the command word third, while address-free commands put the command word second. Methods
 * keep no state and never call each other, so they can be called in any order, and sending the
 * returned string is left to the caller. Most methods return string.Empty when their checked
 * argument is null, so callers need to test for an empty result before sending.
 */
using System.Collections.Generic;
using System.Net;
using Sellaza.Core.Models;

namespace Sellaza.Net.Util
{
    /// <summary>
    /// Has no fields, so each result depends on the arguments alone. Values are inserted without
    /// escaping, so a comma or parenthesis inside a file name, version or details string becomes
    /// part of the frame text and changes how many comma-separated fields the frame contains.
    /// </summary>
    public class PbRemoteMessageUtil
    {

        #region device details messages

        /// <summary>
        /// Has no null check, unlike most methods here: C# string concatenation writes a null
        /// IPAddress as nothing, leaving that field empty.
        /// </summary>
        public string GetPbDeviceDetailsRequestMessage(IPAddress targetAddress, IPAddress sourceAddress)
        {
            return "(PBRemoting," + targetAddress + ",PBDeviceDetailsRequest," + sourceAddress + ")";
        }

        public string GetPbDeviceDetailsReplyMessage(IPAddress targetAddress, string details)
        {
            // Only targetAddress is checked; details is inserted as given, so a null details
            // leaves the field empty and a details string containing commas spreads over several
            // fields.
            if (targetAddress != null)
            {
                return "(PBRemoting," + targetAddress + ",PBDeviceDetailsReply," + details + ")";
            }

            // string.Empty marks that no message was built; nearly every method below follows the
            // same convention.
            return string.Empty;
        }


        #endregion



        #region installed version messages
        /// <summary>
        /// Returns a pb installed versions message.
        /// </summary>
        public string GetPbInstalledVersionsMessage(IPAddress sourceAddress)
        {
            // The request carries no target address, only the sender, so the command word comes
            // second and sourceAddress third.
            if (sourceAddress != null)
            {
                return "(PBRemoting,PBInstalledVersionsRequest," + sourceAddress + ")";
            }

            return string.Empty;
        }


        /// <summary>
        /// Reply to pb installed versions request message.
        /// </summary>
        public string GetPbInstalledVersionsReplyMessage(IPAddress targetAddress, IPAddress sourceAddress, IEnumerable<string> pbVersions, IEnumerable<string> wdVersions)
        {
            // Only targetAddress decides the result. A null sourceAddress is written as an empty
            // field, while a null pbVersions or wdVersions makes string.Join throw
            // ArgumentNullException.
            if (targetAddress != null)
            {
                // Each version list is joined with "|" into one field, so ["6.1","7.0"] and
                // ["2.3"] end the frame with "6.1|7.0,2.3)". An empty list produces an empty field
                // and keeps the frame at six fields.
                return "(PBRemoting," + targetAddress + ",PBInstalledVersionsReply," + sourceAddress + "," + string.Join("|", pbVersions) + "," + string.Join("|", wdVersions) + ")";
            }

            return string.Empty;
        }


        #endregion




        #region uninstall messages

        /// <summary>
        /// The command word PbAppUninstallRequest is shared with GetUninstallWdVersionMessage,
        /// which builds an identical string; only the app and version arguments set the two
        /// requests apart.
        /// </summary>
        public string GetUninstallPbVersionMessage(IPAddress deviceAddress, PbApplications app, string selectedVersion, IPAddress localAddress, int localPort)
        {
            if (deviceAddress != null)
            {
                // The local address and port come before app and version, e.g.
                // "(PBRemoting,<device>,PbAppUninstallRequest,<local>,<port>,WidgetDesigner,<version>)".
                // The enum is written by its member name.
                return "(PBRemoting," + deviceAddress + ",PbAppUninstallRequest," + localAddress + "," + localPort + "," + app + "," + selectedVersion + ")";
            }

            return string.Empty;
        }


        /// <summary>
        /// Builds the in-progress notice for an uninstall and repeats the request's app and version
        /// fields in the same order, without the local address and port.
        /// </summary>
        public string GetUninstallingFeedbackMessage(IPAddress deviceAddress, PbApplications app, string selectedVersion)
        {
            if (deviceAddress != null)
            {
                return "(PBRemoting," + deviceAddress + ",PbAppUninstallingFeedback," + app + "," + selectedVersion + ")";
            }

            return string.Empty;
        }


        /// <summary>
        /// Same field layout as the in-progress notice, differing only in the command word
        /// PbUninstallRequestReceivedFeedback.
        /// </summary>
        public string GetUninstallRequestReceivedMessage(IPAddress deviceAddress, PbApplications app, string selectedVersion)
        {
            if (deviceAddress != null)
            {
                return "(PBRemoting," + deviceAddress + ",PbUninstallRequestReceivedFeedback," + app + "," + selectedVersion + ")";
            }

            return string.Empty;
        }


        public string GetUninstallationCompleteFeedbackMessage(IPAddress deviceAddress, PbApplications app, string selectedVersion, bool success)
        {
            if (deviceAddress != null)
            {
                // success is written by bool.ToString, so the last field is "True" or "False" with
                // a capital first letter.
                return "(PBRemoting," + deviceAddress + ",PbUninstallationCompleteFeedback," + app + "," + selectedVersion + "," + success + ")";
            }

            return string.Empty;
        }

        #endregion

        #region log
        /// <summary>
        /// Returns a message for requesting PB log files.
        /// </summary>
        public string GetPbLogRequestMessage(IPAddress remoteAddress, IPAddress localAddress, int localPort, int repeatCount = 1)
        {
            // Here localAddress, not remoteAddress, is the argument checked; a null remoteAddress
            // is written as an empty second field.
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbLogRequest," + localAddress + "," + localPort + "," + repeatCount + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a message for requesting Widget Designer log files.
        /// </summary>
        public string GetWdLogRequestMessage(IPAddress remoteAddress, IPAddress localAddress, int localPort, int repeatCount = 1)
        {
            // Same layout and null rule as GetPbLogRequestMessage, with the command word
            // WdLogRequest.
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",WdLogRequest," + localAddress + "," + localPort + "," + repeatCount + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a message for requesting PB menu log files.
        /// </summary>
        public string GetPbMenuLogRequestMessage(IPAddress remoteAddress, IPAddress localAddress, int localPort, int repeatCount = 1)
        {
            // Same layout and null rule as the PB log request, with PbMenuLogRequest as the
            // command word.
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbMenuLogRequest," + localAddress + "," + localPort + "," + repeatCount + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a message informing a PB user that the PB log files have been sent.
        /// </summary>
        public string GetPbSendLogCompleteMessage(IPAddress remoteAddress, IPAddress localAddress, string fileName, long fileSize)
        {
            // fileSize is a long, so sizes above int.MaxValue are written in full decimal digits;
            // the file name is inserted unchanged.
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbSendLogComplete," + localAddress + "," + fileName + "," + fileSize + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a message informing a PB user of the size of the PB log files about to be sent.
        /// </summary>
        public string GetPbLogInfoMessage(IPAddress remoteAddress, IPAddress localAddress, string fileName, long fileSize)
        {
            // Shares its layout with the send-complete message and differs only in the command
            // word PbSendLogInfo, so both carry the same file name and size fields.
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbSendLogInfo," + localAddress + "," + fileName + "," + fileSize + ")";
            }

            return string.Empty;
        }
        #endregion

        #region settings

        /// <summary>
        /// Returns a message for setting PB remote settings.
        /// </summary>
        public string GetSetPbSettingsMessage(IPAddress deviceAddress, string selectedVersion, int mode, int domain, int autoStartDelay, bool autoStartEnable, bool checkProcessEnabled)
        {
            // Only the target address is checked; a null selectedVersion leaves an empty field.
            if (deviceAddress != null)
            {

                // The field order is fixed as version, mode, domain, autoStartDelay and then two
                // booleans written as "True"/"False". Version 7.0, mode 1, domain 0, delay 30,
                // true, false give "...,SetPandorasBoxSettings,7.0,1,0,30,True,False)".
                return "(PBRemoting," + deviceAddress + ",SetPandorasBoxSettings," + selectedVersion + "," + mode + "," + domain + "," + autoStartDelay + "," + autoStartEnable + "," + checkProcessEnabled + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns a message for setting Widget Designer remote settings.
        /// </summary>
        public string GetSetWdSettingsMessage(IPAddress deviceAddress, string selectedVersion, int mode, int autoStartDelay, bool autoStartEnable)
        {
            // Has no domain or process-check fields, so its frame has seven fields against nine in
            // the Pandoras Box settings message.
            if (deviceAddress != null)
            {

                return "(PBRemoting," + deviceAddress + ",SetWidgetDesignerSettings," + selectedVersion + "," + mode + "," + autoStartDelay + "," + autoStartEnable + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Produces exactly the same string as GetPbSetVersionMessage for the same address and
        /// version text.
        /// </summary>
        public string GetSetPbVersionMessage(IPAddress deviceAddress, string selectedVersion)
        {
            if (deviceAddress != null)
            {

                return "(PBRemoting," + deviceAddress + ",SetPandorasBoxVersion," + selectedVersion + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Counterpart of GetSetPbVersionMessage that uses the SetWidgetDesignerVersion command
        /// word.
        /// </summary>
        public string GetSetWdVersionMessage(IPAddress deviceAddress, string selectedVersion)
        {
            if (deviceAddress != null)
            {

                return "(PBRemoting," + deviceAddress + ",SetWidgetDesignerVersion," + selectedVersion + ")";
            }

            return string.Empty;
        }
        #endregion

        #region installer

        /// <summary>
        /// The checked argument is localAddress, while remoteAddress is the frame's target and is
        /// not checked. All trailing parameters have defaults, so a call with only the addresses,
        /// file name and size still yields the full fourteen-field frame.
        /// </summary>
        public string GetPbAppInstallRequestMessage(IPAddress remoteAddress, IPAddress localAddress, string fileName, long fileSize, int remotePort = 51000, bool isDelete = false, bool isSelect = false, PbApplications app = PbApplications.WidgetDesigner, int repeatCount = 1, int domain = 0, bool isFullscreen = false, string vncPassword = "")
        {
            if (localAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbAppInstallRequest," + localAddress + "," + remotePort + "," + fileName + "," + fileSize + "," + isDelete + "," + isSelect + "," + app + "," + repeatCount + "," + domain + "," + isFullscreen + "," + vncPassword + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Unlike the install request, this feedback is gated on remoteAddress. A null localAddress
        /// is written as an empty field, and retVal is written as a plain integer.
        /// </summary>
        public string GetPbInstallationCompleteFeedbackMessage(IPAddress remoteAddress, IPAddress localAddress, int retVal, string fileName, long fileSize)
        {
            if (remoteAddress != null)
            {
                return "(PBRemoting," + remoteAddress + ",PbInstallationCompleteFeedback," + localAddress + "," + retVal + "," + fileName + "," + fileSize + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Both connection-closing messages put the local address right after the command word and
        /// end with repeatCount.
        /// </summary>
        public string GetCloseConnectionMessage(IPAddress ipAddress, IPAddress localAddress, int repeatCount = 1)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",CloseInstallerConnection," + localAddress + "," + repeatCount + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// status defaults to "Success" and is inserted as free text between the local address and
        /// repeatCount.
        /// </summary>
        public string GetGatherLogCloseConnectionMessage(IPAddress ipAddress, IPAddress localAddress, string status = "Success", int repeatCount = 1)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",CloseGatherLogConnection," + localAddress + "," + status + "," + repeatCount + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// localIpAddress must not be null, because its ToString is called explicitly and throws
        /// NullReferenceException; the null check covers only ipAddress.
        /// </summary>
        public string GetPbInstallerFeedbackMessage(IPAddress ipAddress, IPAddress localIpAddress, string filename, long size)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBInstallerFeedback," + localIpAddress.ToString() + "," + filename + "," + size + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Same field layout and null rules as GetPbInstallerFeedbackMessage; filePath is inserted
        /// exactly as filename is there.
        /// </summary>
        public string GetPbInstallerReceivedFeedbackMessage(IPAddress ipAddress, IPAddress localIpAddress, string filePath, long fileSize)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBInstallerReceivedFeedback," + localIpAddress.ToString() + "," + filePath + "," + fileSize + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Uses the installer feedback layout again, differing only in the command word
        /// PBVerifyInstallerFeedback.
        /// </summary>
        public string GetPbVerifyInstallerFeedbackMessage(IPAddress ipAddress, IPAddress localIpAddress, string filePath, long fileSize)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBVerifyInstallerFeedback," + localIpAddress.ToString() + "," + filePath + "," + fileSize + ")";
            }

            return string.Empty;
        }


        /// <summary>
        /// Carries no reply address, only file name and size after the command word. The PB, WD and
        /// menu install messages differ only in InstallPB, InstallWD and InstallPBMenu.
        /// </summary>
        public string GetPbInstallMessage(IPAddress ipAddress, string filename, long fileSize)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",InstallPB," + filename + "," + fileSize + ")";
            }

            return string.Empty;
        }

        public string GetWdInstallMessage(IPAddress ipAddress, string filename, long fileSize)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",InstallWD," + filename + "," + fileSize + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Output is character for character the same as GetUninstallPbVersionMessage, including
        /// the PbAppUninstallRequest command word; the app and version arguments are the only
        /// fields that can tell the two calls apart.
        /// </summary>
        public string GetUninstallWdVersionMessage(IPAddress deviceAddress, PbApplications app, string selectedVersion, IPAddress localAddress, int localPort)
        {
            if (deviceAddress != null)
            {
                return "(PBRemoting," + deviceAddress + ",PbAppUninstallRequest," + localAddress + "," + localPort + "," + app + "," + selectedVersion + ")";
            }

            return string.Empty;
        }


        public string GetPbMenuInstallMessage(IPAddress ipAddress, string filename, long fileSize)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",InstallPBMenu," + filename + "," + fileSize + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Needs only the address and file name; a null filename leaves the last field empty.
        /// </summary>
        public string GetPbDeleteInstallerMessage(IPAddress ipAddress, string filename)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",DeletePBInstaller," + filename + ")";
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds the same SetPandorasBoxVersion command as GetSetPbVersionMessage, taking the
        /// value from a parameter named filename.
        /// </summary>
        public string GetPbSetVersionMessage(IPAddress ipAddress, string filename)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",SetPandorasBoxVersion," + filename + ")";
            }

            return string.Empty;
        }
        #endregion

        #region device remote control messages
        /// <summary>
        /// Creates a Windows shut down command for a device.
        /// </summary>
        public string GetPbShutDownMessage(IPAddress ipAddress)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBShutDown)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a Windows reboot command for a device.
        /// </summary>
        public string GetPbRebootMessage(IPAddress ipAddress)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBReboot)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a Windows sleep command for a device.
        /// </summary>
        public string GetPbSleepMessage(IPAddress ipAddress)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBSleep)";
            }

            return string.Empty;
        }


        /// <summary>
        /// Uses the command word WakeOnLAN, which the address-free GetPbWakeOnLanAllMessage also
        /// uses; the two strings differ only by the address field.
        /// </summary>
        public string GetPbWakeOnLanMessage(IPAddress ipAddress)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",WakeOnLAN)";
            }

            return string.Empty;
        }
        #endregion

        #region device application command messages
        /// <summary>
        /// Creates a PB menu app reset command.
        /// </summary>
        public string GetPbResetMenuMessage(IPAddress ipAddress)
        {

            // Application commands in this region share the three-field shape of the power
            // commands: prefix, target address and command word.
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBResetMenu)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a PB VNC reset command.
        /// </summary>
        public string GetPbResetVncServerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBResetVNCServer)";
            }

            return string.Empty;
        }


        /// <summary>
        /// Creates a PB FTP reset command.
        /// </summary>
        public string GetPbResetFtpServerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBResetFTPServer)";
            }

            return string.Empty;
        }

        /// <summary>
        /// The start and stop FTP commands differ from the reset command only in the command word,
        /// and none of them carries parameters.
        /// </summary>
        public string GetPbStartFtpServerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBStartFTPServer)";
            }

            return string.Empty;
        }

        public string GetPbStopFtpServerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBStopFTPServer)";
            }

            return string.Empty;
        }

        /// <summary>
        /// The command word sent is the literal text CTRL+ALT+DEL rather than a word taken from the
        /// method name.
        /// </summary>
        public string GetPbStartTaskManagerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",CTRL+ALT+DEL)";
            }

            return string.Empty;
        }

        /// <summary>
        /// The Widget Designer start and close commands follow the same parameterless three-field
        /// shape.
        /// </summary>
        public string GetStartWidgetDesignerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",StartWidgetDesigner)";
            }

            return string.Empty;
        }

        public string GetCloseWidgetDesignerMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",CloseWidgetDesigner)";
            }

            return string.Empty;
        }
        /// <summary>
        /// Creates a PB start master message.
        /// </summary>
        public string GetPbStartMasterMessage(IPAddress ipAddress)
        {

            // Master start, plain start and client start are three separate command words, so the
            // method the caller picks decides which one is sent.
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBStartMaster)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a PB start message.
        /// </summary>
        public string GetPbStartMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBStart)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a PB start client message.
        /// </summary>
        public string GetPbStartClientMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBStartClient)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a PB close message.
        /// </summary>
        public string GetPbCloseMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBClose)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Creates a PB close client message.
        /// </summary>
        public string GetPbClientCloseMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",PBCloseClient)";
            }

            return string.Empty;
        }

        /// <summary>
        /// Entering and leaving fullscreen are separate command words rather than one command with
        /// a flag.
        /// </summary>
        public string GetEnterFullScreenMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",EnterFullscreen)";
            }

            return string.Empty;
        }

        public string GetLeaveFullScreenMessage(IPAddress ipAddress)
        {

            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ",LeaveFullscreen)";
            }

            return string.Empty;
        }
        #endregion
        #region remote control status request
        /// <summary>
        /// Takes no arguments and has no guard, so it always returns the same constant two-field
        /// frame.
        /// </summary>
        public string GetStatusRequestMessage()
        {
            return "(PBRemoting,StatusRequest)";
        }
        #endregion

        #region masterslave 
        /// <summary>
        /// Takes the address as a string, so only null is rejected; any other text, whether or not
        /// it parses as an address, is inserted unchanged between the prefix and the closing
        /// parenthesis.
        /// </summary>
        public string GetPbMessage(string ipAddress)
        {
            if (ipAddress != null)
            {
                return "(PBRemoting," + ipAddress + ")";
            }

            return string.Empty;
        }

        public string GetPbSetTimeZoneAllMessage(string timeZoneStr)
        {
            // string.IsNullOrEmpty rejects both null and "", unlike the IPAddress-based methods,
            // which only check for null.
            if (!string.IsNullOrEmpty(timeZoneStr))
            {
                return "(PBRemoting,PBSetTimezoneAll," + timeZoneStr + ")";
            }

            return string.Empty;
        }

        public string GetPbSetTimeAllMessage(string timeString)
        {
            // Uses the same rule as the time zone message: null or empty text gives string.Empty,
            // and any other text is inserted as is.
            if (!string.IsNullOrEmpty(timeString))
            {
                return "(PBRemoting,PBSetTimeAll," + timeString + ")";
            }

            return string.Empty;
        }


        /// <summary>
        /// Unlike the other address-free commands below, its command word has no All in it, so it
        /// matches the single-device WakeOnLAN word without the address field.
        /// </summary>
        public string GetPbWakeOnLanAllMessage()
        {
            return "(PBRemoting,WakeOnLAN)";
        }

        /// <summary>
        /// Each remaining method takes no arguments and returns a constant two-field frame whose
        /// command word contains All, e.g. "(PBRemoting,PBShutDownAll)".
        /// </summary>
        public string GetPbShutDownAllMessage()
        {
            return "(PBRemoting,PBShutDownAll)";
        }

        public string GetPbRebootAllMessage()
        {
            return "(PBRemoting,PBRebootAll)";
        }
        public string GetPbSleepAllMessage()
        {
            return "(PBRemoting,PBSleepAll)";
        }

        public string GetPbResetMenuAllMessage()
        {
            return "(PBRemoting,PBResetMenuAll)";
        }

        public string GetPbStartMasterAllMessage()
        {
            return "(PBRemoting,PBStartMasterAll)";
        }

        public string GetPbStartClientAllMessage()
        {
            return "(PBRemoting,PBStartClientAll)";
        }

        public string GetPbCloseAllMessage()
        {
            return "(PBRemoting,PBCloseAll)";
        }

        /// <summary>
        /// PBCloseAllClients puts All before Clients, so it is a different command word from
        /// PBCloseAll.
        /// </summary>
        public string GetPbCloseAllClientsMessage()
        {
            return "(PBRemoting,PBCloseAllClients)";
        }
        #endregion
    }
}
