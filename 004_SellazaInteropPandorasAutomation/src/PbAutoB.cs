using Sellaza.Interop.PandorasAutomation;

namespace Sellaza.Interop.PandorasAutomation
{
    /// <summary>
    /// Communicates with a remote pandoras box application.
    /// </summary>
    public static partial class PbAutoB
    {
        /// <summary>
        /// Trying to lock this might cause deadlock or poor performance.
        /// Only use for manual unsafe operations.
        /// </summary>
        public static object AutomationLockUnsafe => _lock;

        /// <summary>
        /// Initiate connection to a remote pandoras box app instance.
        /// </summary>
        /// <param name="pIpStr">ip address of the machine pandoras box is running on</param>
        /// <param name="domain">domain of the remote instance</param>
        public static bool Initialize(string pIpStr, int domain)
        {
            // Every public member but StopWaitingForConnection follows this pattern: it takes the
            // shared lock and forwards its arguments unchanged to the underscore-prefixed
            // counterpart. No other call overlaps with another on a different thread.
            lock (_lock)
            {
                // The result of the inner call is returned as is. This wrapper adds no retry and
                // no argument checks.
                return _Initialize(pIpStr, domain);
            }
        }

        /// <summary>
        /// Disconnect from the remote pandoras box.
        /// </summary>
        public static bool UnInitialize()
        {
            // Disconnecting takes the same lock, so it waits for any call already in progress on
            // another thread to finish first.
            lock (_lock)
            {
                return _UnInitialize();
            }
        }

        /// <summary>
        /// Initiate connection to a remote pandoras box app instance via TCP.
        /// </summary>
        /// <param name="pIpStr">ip address of the machine pandoras box is running on</param>
        /// <param name="domain">domain of the remote instance</param>
        /// <param name="waitForConnection">whether to wait for a connection</param>
        public static bool InitializeTCP(string pIpStr, int domain, bool waitForConnection)
        {
            // When waitForConnection is true, the wait happens inside the lock. Every other call
            // from other threads but StopWaitingForConnection stays blocked until this returns.
            lock (_lock)
            {
                return _InitializeTCP(pIpStr, domain, waitForConnection);
            }
        }

        /// <summary>
        /// If our local server waits for a connection, we handle it here.
        /// </summary>
        /// <returns>true if tcp server connected to a client</returns>
        public static bool WaitForConnection()
        {
            // The lock is held for the whole wait. Any other call from another thread, except
            // StopWaitingForConnection, cannot start until this one returns.
            lock (_lock)
            {
                return _WaitForConnection();
            }
        }

        /// <summary>
        /// Stop waiting for a tcp connection.
        /// </summary>
        public static bool StopWaitingForConnection()
        {
            // This takes no lock, so a stop request from a second thread reaches a pending wait
            // that holds it.
            return _StopWaitingForConnection();
        }

        public static int GetDllRevisionNumber()
        {
            lock (_lock)
            {
                return _GetDllRevisionNumber();
            }
        }


        public static int GetHostRevisionNumber()
        {
            lock (_lock)
            {
                return _GetHostRevisionNumber();
            }
        }

        /// <summary> Sets any value to any Input </summary>
        /// <param name="siteNum">Number of the Site </param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param> 
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParam(int siteNum, int deviceNum, string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParam(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary> Sets any Textvalue Text Input </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamText(int siteNum, int deviceNum, string pParamName, string value)
        {
            lock (_lock)
            {
                return _SetParamText(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary> Sets any double value to any Input </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamDouble(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamDouble(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary> Sets any double value to any 16 bit Input </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamDouble16Bit(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamDouble16Bit(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary> Sets any double value to any 16 bit Input </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device, ie. the layer</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamDouble16BitExtended(int siteNum, int deviceNum, string pParamName, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                // silent and direct are passed through unchanged. Their meaning is decided by the
                // inner call, not here.
                return _SetParamDouble16BitExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary> 
        /// Sets byte tuple data on any Input
        /// </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        public static bool SetParamByteTuples(int siteNum, int deviceNum,  string pParamName, int tupleDimension, string pData, int size)
        {
            lock (_lock)
            {
                // pData and size are forwarded as given. This wrapper does not check that size
                // matches pData or tupleDimension.
                return _SetParamByteTuples(siteNum, deviceNum, pParamName, tupleDimension, pData, size);
            }
        }

        /// <summary> 
        /// Sets byte tuple data on any Input
        /// </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        public static bool SetParamByteTuplesExtended(int siteNum, int deviceNum, string pParamName, int tupleDimension, string pData, int size, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamByteTuplesExtended(siteNum, deviceNum, pParamName, tupleDimension, pData, size, silent, direct);
            }
        }

        /// <summary> Sets any value to any Input, with "silent" and "direct" arguments </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamExtended(int siteNum, int deviceNum, string pParamName, int value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary> Sets any double value to any Input, with "silent" and "direct" arguments </summary>
        /// <param name="siteNum">Number of the Site</param>
        /// <param name="deviceNum">Number of the Device</param>
        /// <param name="pParamName">Name of the input/param</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamDoubleExtended(int siteNum, int deviceNum, string pParamName, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamDoubleExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary> Returns the value of given Input </summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="pParamName">Name of the input</param>
        public static double GetParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                // The value comes back as a double for every input, whichever setter type was used
                // to write it.
                return _GetParam(siteNum, deviceNum, pParamName);
            }
        }

        /// <summary> Returns the Textvalue of given Input </summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="pParamName">Name of the input</param>
        public static string GetParamText(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                // A false result from the inner call is mapped to string.Empty. Callers cannot
                // tell a failed read from an input whose text really is empty.
                if (_GetParamText(siteNum, deviceNum, pParamName, out var result))
                {
                    return result;
                }

                // Reached only when the inner call reports failure. The out value is discarded in
                // that case.
                return string.Empty;
            }
        }

        /// <summary> Sets any value to any Input </summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamOfKind(int siteNum, int deviceNum, int paramKindId, int value)
        {
            lock (_lock)
            {
                return _SetParamOfKind(siteNum, deviceNum, paramKindId, value);
            }
        }

        /// <summary> Sets any double value to any Input </summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamOfKindDouble(int siteNum, int deviceNum, int paramKindId, double value)
        {
            lock (_lock)
            {
                return _SetParamOfKindDouble(siteNum, deviceNum, paramKindId, value);
            }
        }

        /// <summary> Sets any value to any Input, with "silent" and "direct" arguments</summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set.</param>
        public static bool SetParamOfKindExtended(int siteNum, int deviceNum, int paramKindId, int value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamOfKindExtended(siteNum, deviceNum, paramKindId, value, silent, direct);
            }
        }

        /// <summary> Sets any double value to any Input, with "silent" and "direct" arguments</summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the device</param>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamOfKindDoubleExtended(int siteNum, int deviceNum, int paramKindId, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamOfKindDoubleExtended(siteNum, deviceNum, paramKindId, value, silent, direct);
            }
        }

        /// <summary> Sets any double value to any sublayer-parameter, with "silent" and "direct" arguments</summary>
        /// <param name="siteNum">Number of the site</param>
        /// <param name="deviceNum">Number of the layer</param>
        /// <param name="sublayerNum">Number of the sublayer</param>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetSublayerParamOfKindDoubleExtended(int siteNum, int deviceNum, int sublayerNum, int paramKindId, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetSublayerParamOfKindDoubleExtended(siteNum, deviceNum, sublayerNum, paramKindId, value, silent, direct);
            }
        }

        /// <summary> Sets any value to any Input on selected Ressources </summary>
        /// <param name="pParamName">Name of the input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamInSelection(string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamInSelection(pParamName, value);
            }
        }

        /// <summary> Sets any double value to any Input on selected Ressources </summary>
        /// <param name="pParamName">Name of the input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamInSelectionDouble(string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamInSelectionDouble(pParamName, value);
            }
        }

        /// <summary> Sets any Value to any Input on selected Ressources </summary>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamOfKindInSelection(int paramKindId, int value)
        {
            lock (_lock)
            {
                return _SetParamOfKindInSelection(paramKindId, value);
            }
        }

        /// <summary> Sets any double Value to any Input on selected Ressources </summary>
        /// <param name="paramKindId">Kind of Input</param>
        /// <param name="value">The value, that is to be set. </param>
        public static bool SetParamOfKindInSelectionDouble(int paramKindId, double value)
        {
            lock (_lock)
            {
                return _SetParamOfKindInSelectionDouble(paramKindId, value);
            }
        }

        /// <summary>
        /// lerpTimeInMS is forwarded without range checks. Negative or zero values reach the inner
        /// call unchanged.
        /// </summary>
        public static bool SetParamLerpTime(int siteNum, int deviceNum, string pParamName, int lerpTimeInMS)
        {
            lock (_lock)
            {
                return _SetParamLerpTime(siteNum, deviceNum, pParamName, lerpTimeInMS);
            }
        }

        /// <summary>
        /// The time is passed as separate hours, minutes, seconds and frames. None of the four
        /// parts is normalised or range-checked here, so for example 90 seconds is forwarded as 90.
        /// </summary>
        public static bool SetContentAtTime(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SetContentAtTime(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, dmxFolderId, dmxId);
            }
        }

        public static bool SetContentAtTimeByName(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, string pProjectPath)
        {
            lock (_lock)
            {
                return _SetContentAtTimeByName(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, pProjectPath);
            }
        }

        public static bool ApplyPreset(int bankNum, int presetNum)
        {
            lock (_lock)
            {
                return _ApplyPreset(bankNum, presetNum);
            }
        }

        /// <summary>
        /// The lock is taken in the same way as in ApplyPreset. This wrapper has no other
        /// behaviour.
        /// </summary>
        public static bool yPreset(int bankNum, int presetNum)
        {
            lock (_lock)
            {
                return _yPreset(bankNum, presetNum);
            }
        }

        public static bool AssignMesh(int siteNum, int deviceNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMesh(siteNum, deviceNum, dmxFolderId, dmxId);
            }
        }

        public static bool AssignMeshToParam(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMeshToParam(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        public static bool AssignMeshByName(int siteNum, int deviceNum, string pMeshName, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMeshByName(siteNum, deviceNum, pMeshName, pParamName);
            }
        }

        public static bool AssignMeshToSelection(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMeshToSelection(dmxFolderId, dmxId);
            }
        }

        public static bool AssignMedia(int siteNum, int deviceNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMedia(siteNum, deviceNum, dmxFolderId, dmxId);
            }
        }

        public static bool AssignMediaToParam(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaToParam(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        public static bool AssignMediaToParamBlocked(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaToParamBlocked(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        public static bool AssignMediaByName(int siteNum, int deviceNum, string pMediaName, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaByName(siteNum, deviceNum, pMediaName, pParamName);
            }
        }

        public static bool AssignMediaToSelection(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMediaToSelection(dmxFolderId, dmxId);
            }
        }

        public static bool AssignDevice(int siteNum, int targetDeviceNum, int sourceDeviceNum)
        {
            lock (_lock)
            {
                return _AssignDevice(siteNum, targetDeviceNum, sourceDeviceNum);
            }
        }

        public static bool AssignDeviceByName(int siteNum, int targetDeviceNum, int sourceDeviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _AssignDeviceByName(siteNum, targetDeviceNum, sourceDeviceNum, pParamName);
            }
        }

        public static bool MoveContentToFolder(string pContentName, string pFolderName)
        {
            lock (_lock)
            {
                return _MoveContentToFolder(pContentName, pFolderName);
            }
        }

        public static bool MoveContentToFolderById(int dmxFolderId, int dmxId, string pFolderName)
        {
            lock (_lock)
            {
                return _MoveContentToFolderById(dmxFolderId, dmxId, pFolderName);
            }
        }

        public static bool MoveTreeItem(int itemIdFrom, int itemIdTo)
        {
            lock (_lock)
            {
                return _MoveTreeItem(itemIdFrom, itemIdTo);
            }
        }

        public static bool SetSequenceTransportMode(int sequenceNum, string pModeName)
        {
            lock (_lock)
            {
                return _SetSequenceTransportMode(sequenceNum, pModeName);
            }
        }

        public static bool MoveSequenceToCue(int sequenceNum, int cueId)
        {
            lock (_lock)
            {
                return _MoveSequenceToCue(sequenceNum, cueId);
            }
        }

        /// <summary>
        /// The time parts go through unchanged, just as in SetContentAtTime. Any carrying from
        /// frames into seconds is left to the inner call.
        /// </summary>
        public static bool MoveSequenceToTime(int sequenceNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _MoveSequenceToTime(sequenceNum, hours, minutes, seconds, frames);
            }
        }

        public static bool MoveSequenceToLastNextFrame(int sequenceNum, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextFrame(sequenceNum, isNext);
            }
        }

        public static bool MoveSequenceToLastNextCue(int sequenceNum, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextCue(sequenceNum, isNext);
            }
        }

        public static bool MoveSequenceToLastNextCueByType(int sequenceNum, int cueKind, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextCueByType(sequenceNum, cueKind, isNext);
            }
        }

        public static bool SetSequenceTransparency(int seqNum, int transparency)
        {
            lock (_lock)
            {
                return _SetSequenceTransparency(seqNum, transparency);
            }
        }

        public static int GetSequenceTransparency(int seqNum)
        {
            lock (_lock)
            {
                return _GetSequenceTransparency(seqNum);
            }
        }

        public static bool SetSequenceTimeCodeMode(int seqNum, int timeCodeMode)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeMode(seqNum, timeCodeMode);
            }
        }

        /// <summary>
        /// The offset parts are forwarded unchanged. No part is validated in this wrapper.
        /// </summary>
        public static bool SetSequenceTimeCodeOffset(int seqNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeOffset(seqNum, hours, minutes, seconds, frames);
            }
        }

        public static bool SetSequenceTimeCodeStopAction(int seqNum, int stopAction)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeStopAction(seqNum, stopAction);
            }
        }

        public static bool ResetAll()
        {
            lock (_lock)
            {
                return _ResetAll();
            }
        }

        public static bool ResetSite(int siteNum)
        {
            lock (_lock)
            {
                return _ResetSite(siteNum);
            }
        }

        public static bool ResetDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ResetDevice(siteNum, deviceNum);
            }
        }

        public static bool ResetParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ResetParam(siteNum, deviceNum, pParamName);
            }
        }

        public static bool ActivateAll()
        {
            lock (_lock)
            {
                return _ActivateAll();
            }
        }

        public static bool ActivateSite(int siteNum)
        {
            lock (_lock)
            {
                return _ActivateSite(siteNum);
            }
        }

        public static bool ActivateDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ActivateDevice(siteNum, deviceNum);
            }
        }

        public static bool ActivateParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ActivateParam(siteNum, deviceNum, pParamName);
            }
        }

        public static bool ClearAllActive()
        {
            lock (_lock)
            {
                return _ClearAllActive();
            }
        }

        public static bool ClearActiveSite(int siteNum)
        {
            lock (_lock)
            {
                return _ClearActiveSite(siteNum);
            }
        }

        public static bool ClearActiveDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ClearActiveDevice(siteNum, deviceNum);
            }
        }

        public static bool ClearActiveParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ClearActiveParam(siteNum, deviceNum, pParamName);
            }
        }

        public static bool ToggleFullscreen(int siteNum)
        {
            lock (_lock)
            {
                return _ToggleFullscreen(siteNum);
            }
        }

        /// <summary>
        /// The value is forwarded as a relative amount. Calling this twice with the same value
        /// sends two separate steps, so it is not idempotent.
        /// </summary>
        public static bool SetParamRelative(int siteNum, int deviceNum, string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamRelative(siteNum, deviceNum, pParamName, value);
            }
        }

        public static bool SetParamRelativeDouble(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamRelativeDouble(siteNum, deviceNum, pParamName, value);
            }
        }

        public static bool SetParamRelativeDoubleExtended(int siteNum, int deviceNum, string pParamName, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamRelativeDoubleExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary>
        /// This acts on whatever is currently selected. Selection calls made from other threads
        /// between two calls can change the target.
        /// </summary>
        public static bool SetParamRelativeInSelection(string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamRelativeInSelection(pParamName, value);
            }
        }

        public static bool SetParamRelativeInSelectionDouble(string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamRelativeInSelectionDouble(pParamName, value);
            }
        }

        public static bool AddContent(string pFullPath, int siteNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContent(pFullPath, siteNum, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentToFolder(string pFullPath, int siteNum, int dmxFolderId, int dmxId, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentToFolder(pFullPath, siteNum, dmxFolderId, dmxId, pFoldername);
            }
        }

        public static bool AddContentToTreeItem(string pFullPath, int siteNum, int dmxFolderId, int dmxId, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentToTreeItem(pFullPath, siteNum, dmxFolderId, dmxId, treeItemId);
            }
        }

        public static bool AddContentFromLocalNode(string pFullPath)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNode(pFullPath);
            }
        }

        public static bool AddContentFromLocalNodeWithId(string pFullPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeWithId(pFullPath, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFromLocalNodeWithIdBlocked(string pFullPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeWithIdBlocked(pFullPath, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFromLocalNodeToFolder(string pFullPath, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolder(pFullPath, pFoldername);
            }
        }

        public static bool AddContentFromLocalNodeToFolderWithId(string pFullPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolderWithId(pFullPath, pFoldername, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFromLocalNodeToFolderWithIdBlocked(string pFullPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolderWithIdBlocked(pFullPath, pFoldername, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFromLocalNodeToTreeItem(string pFullPath, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToTreeItem(pFullPath, treeItemId);
            }
        }

        public static bool AddContentFromLocalNodeToTreeItemWithId(string pFullPath, int treeItemId, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToTreeItemWithId(pFullPath, treeItemId, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFolder(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, string pProjectPath)
        {
            lock (_lock)
            {
                return _AddContentFolder(pFolderPath, siteNum, dmxFolderId, dmxId, pProjectPath);
            }
        }

        public static bool AddContentFolderFromLocalNode(string pFolderPath)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNode(pFolderPath);
            }
        }

        public static bool AddContentFolderFromLocalNodeWithId(string pFolderPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeWithId(pFolderPath, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFolderFromLocalNodeToFolder(string pFolderPath, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToFolder(pFolderPath, pFoldername);
            }
        }

        public static bool AddContentFolderFromLocalNodeToFolderWithId(string pFolderPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToFolderWithId(pFolderPath, pFoldername, dmxFolderId, dmxId);
            }
        }

        public static bool AddContentFolderFromLocalNodeToTreeItem(string pFolderPath, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToTreeItem(pFolderPath, treeItemId);
            }
        }

        public static bool AddContentFolderFromLocalNodeToTreeItemWithId(string pFolderPath, int treeItemId, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToTreeItemWithId(pFolderPath, treeItemId, dmxFolderId, dmxId);
            }
        }

        public static bool RemoveMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _RemoveMediaById(dmxFolderId, dmxId);
            }
        }

        public static bool RemoveMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _RemoveMeshById(dmxFolderId, dmxId);
            }
        }

        public static bool RemoveContentByName(string pProjectPath, bool allEquallyNamed)
        {
            lock (_lock)
            {
                return _RemoveContentByName(pProjectPath, allEquallyNamed);
            }
        }

        public static bool SetContentId(string pProjectPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SetContentId(pProjectPath, dmxFolderId, dmxId);
            }
        }

        public static bool RemoveTreeItem(int treeItemId)
        {
            lock (_lock)
            {
                return _RemoveTreeItem(treeItemId);
            }
        }

        /// <summary>
        /// This is a single locked call. No other call can interleave while the removal request is
        /// being issued.
        /// </summary>
        public static bool RemoveAllResources(bool removeFolder)
        {
            lock (_lock)
            {
                return _RemoveAllResources(removeFolder);
            }
        }

        public static bool SpreadAll()
        {
            lock (_lock)
            {
                return _SpreadAll();
            }
        }

        public static bool SpreadMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SpreadMediaById(dmxFolderId, dmxId);
            }
        }

        public static bool SpreadMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SpreadMeshById(dmxFolderId, dmxId);
            }
        }

        public static bool ReloadMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadMediaById(dmxFolderId, dmxId);
            }
        }

        public static bool ReloadMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadMeshById(dmxFolderId, dmxId);
            }
        }

        public static bool ReloadResource(string pProjectPath)
        {
            lock (_lock)
            {
                return _ReloadResource(pProjectPath);
            }
        }

        public static bool SpreadResource(string pProjectPath)
        {
            lock (_lock)
            {
                return _SpreadResource(pProjectPath);
            }
        }

        public static bool ReloadAndSpreadResourceByPath(string pProjectPath)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByPath(pProjectPath);
            }
        }

        public static bool ReloadAndSpreadResourceByItemIndex(int treeItemId)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByItemIndex(treeItemId);
            }
        }

        /// <summary>
        /// The parameter is spelled dmxfolderId here, but it is passed in the same position as
        /// dmxFolderId in the other methods.
        /// </summary>
        public static bool ReloadAndSpreadResourceByDmxId(int dmxfolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByDmxId(dmxfolderId, dmxId);
            }
        }

        public static bool RemoveInconsistent()
        {
            lock (_lock)
            {
                return _RemoveInconsistent();
            }
        }

        public static bool RemoveAssetOnSite(string pProjectPath, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSite(pProjectPath, siteId);
            }
        }

        public static bool RemoveAssetOnSiteById(int dmxFolderId, int dmxId, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSiteById(dmxFolderId, dmxId, siteId);
            }
        }

        public static bool RemoveAssetOnSiteByTreeItem(int treeItemIndex, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSiteByTreeItem(treeItemIndex, siteId);
            }
        }

        public static bool AttachAssetOnSite(string pProjectPath, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSite(pProjectPath, siteId, pLocalPath);
            }
        }

        public static bool AttachAssetOnSiteById(int dmxFolderId, int dmxId, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSiteById(dmxFolderId, dmxId, siteId, pLocalPath);
            }
        }

        public static bool AttachAssetOnSiteByTreeItem(int treeItemIndex, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSiteByTreeItem(treeItemIndex, siteId, pLocalPath);
            }
        }

        public static bool StoreActive(int seqNum)
        {
            lock (_lock)
            {
                return _StoreActive(seqNum);
            }
        }

        /// <summary>
        /// The hours, minutes, seconds and frames are forwarded unchanged, with no validation in
        /// this wrapper.
        /// </summary>
        public static bool StoreActiveToTime(int seqNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _StoreActiveToTime(seqNum, hours, minutes, seconds, frames);
            }
        }

        public static bool StoreMediaToTimeByID(int siteNum, int devNum, int seqNum, int hours, int minutes, int seconds, int frames, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _StoreMediaToTimeByID(siteNum, devNum, seqNum, hours, minutes, seconds, frames, dmxFolderId, dmxId);
            }
        }

        public static bool StoreCommandValue(int siteNum, int devNum, int seqNum, string paramName, string command)
        {
            lock (_lock)
            {
                return _StoreCommandValue(siteNum, devNum, seqNum, paramName, command);
            }
        }

        /// <summary>
        /// The time parts come after the command string here, unlike in SetContentAtTime. Keep the
        /// order when you forward them.
        /// </summary>
        public static bool StoreCommandValueAtTime(int siteNum, int devNum, int seqNum, string paramName, string command, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _StoreCommandValueAtTime(siteNum, devNum, seqNum, paramName, command, hours, minutes, seconds, frames);
            }
        }

        public static bool SetMediaFrameBlendingById(int dmxFolderId, int dmxId, bool frameBlended)
        {
            lock (_lock)
            {
                return _SetMediaFrameBlendingById(dmxFolderId, dmxId, frameBlended);
            }
        }

        public static bool SetMediaDeinterlacingById(int dmxFolderId, int dmxId, int deinterlacer)
        {
            lock (_lock)
            {
                return _SetMediaDeinterlacingById(dmxFolderId, dmxId, deinterlacer);
            }
        }

        public static bool SetMediaAnisotropicFilteringById(int dmxFolderId, int dmxId, bool useFiltering)
        {
            lock (_lock)
            {
                return _SetMediaAnisotropicFilteringById(dmxFolderId, dmxId, useFiltering);
            }
        }

        public static bool SetMediaUnderscanById(int dmxFolderId, int dmxId, bool useUnderscan)
        {
            lock (_lock)
            {
                return _SetMediaUnderscanById(dmxFolderId, dmxId, useUnderscan);
            }
        }

        public static bool SetMediaMpegColourSpaceById(int dmxFolderId, int dmxId, bool useMpegColourSpace)
        {
            lock (_lock)
            {
                return _SetMediaMpegColourSpaceById(dmxFolderId, dmxId, useMpegColourSpace);
            }
        }

        public static bool SetMediaAlphaChannelById(int dmxFolderId, int dmxId, bool useAlphaChannel)
        {
            lock (_lock)
            {
                return _SetMediaAlphaChannelById(dmxFolderId, dmxId, useAlphaChannel);
            }
        }

        public static bool SetMediaAlphaChannel(string pProjectPath, bool useAlphaChannel)
        {
            lock (_lock)
            {
                return _SetMediaAlphaChannel(pProjectPath, useAlphaChannel);
            }
        }

        public static bool CreateTextInput(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _CreateTextInput(dmxFolderId, dmxId, pText);
            }
        }

        public static bool SetText(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetText(dmxFolderId, dmxId, pText);
            }
        }

        public static bool LoadProject(string pPath, string pName, bool saveExisting)
        {
            lock (_lock)
            {
                return _LoadProject(pPath, pName, saveExisting);
            }
        }

        public static bool CloseProject(bool save)
        {
            lock (_lock)
            {
                return _CloseProject(save);
            }
        }

        /// <summary>
        /// Clearing the selection changes the target of every later InSelection call, including
        /// calls made from other threads.
        /// </summary>
        public static bool ClearSelection()
        {
            lock (_lock)
            {
                return _ClearSelection();
            }
        }

        public static bool SetDeviceAcceptDmxById(int siteNum, int deviceNum, bool acceptDmx)
        {
            lock (_lock)
            {
                return _SetDeviceAcceptDmxById(siteNum, deviceNum, acceptDmx);
            }
        }

        public static bool SetSiteAcceptDmxById(int siteNum, bool acceptDmx)
        {
            lock (_lock)
            {
                return _SetSiteAcceptDmxById(siteNum, acceptDmx);
            }
        }

        public static bool SetDeviceDmxAddressById(int siteNum, int deviceNum, int index, int id1, int id2)
        {
            lock (_lock)
            {
                return _SetDeviceDmxAddressById(siteNum, deviceNum, index, id1, id2);
            }
        }

        public static bool SetSiteDmxAddressById(int siteNum, int index, int id1, int id2)
        {
            lock (_lock)
            {
                return _SetSiteDmxAddressById(siteNum, index, id1, id2);
            }
        }

        public static bool SetSequenceCuePlayMode(int seqNum, int cueId, int playMode)
        {
            lock (_lock)
            {
                return _SetSequenceCuePlayMode(seqNum, cueId, playMode);
            }
        }

        public static bool SetNextSequenceCuePlayMode(int seqNum, int playMode)
        {
            lock (_lock)
            {
                return _SetNextSequenceCuePlayMode(seqNum, playMode);
            }
        }

        public static bool SetNextSequenceCuePlayModeByType(int seqNum, int cueKind, int playMode)
        {
            lock (_lock)
            {
                return _SetNextSequenceCuePlayModeByType(seqNum, cueKind, playMode);
            }
        }

        public static bool SetIgnoreNextSequenceCue(int seqNum, bool doIgnore)
        {
            lock (_lock)
            {
                return _SetIgnoreNextSequenceCue(seqNum, doIgnore);
            }
        }

        public static bool SetIgnoreNextSequenceCueByType(int seqNum, int cueKind, bool doIgnore)
        {
            lock (_lock)
            {
                return _SetIgnoreNextSequenceCueByType(seqNum, cueKind, doIgnore);
            }
        }

        public static bool SetChannelEvents(int ctEvents, out int pEvents)
        {
            lock (_lock)
            {
                // pEvents is assigned by the inner call before the lock is released. The caller
                // sees it only after this method returns.
                return _SetChannelEvents(ctEvents, out pEvents);
            }
        }

        public static bool SaveProject()
        {
            lock (_lock)
            {
                return _SaveProject();
            }
        }

        public static bool ChangeFullscreenStateById(int siteNum, bool enterFullscreen)
        {
            lock (_lock)
            {
                return _ChangeFullscreenStateById(siteNum, enterFullscreen);
            }
        }

        /// <summary>
        /// pIp is forwarded as a string without parsing or format checks.
        /// </summary>
        public static bool ChangeFullscreenStateByIp(string pIp, bool enterFullscreen)
        {
            lock (_lock)
            {
                return _ChangeFullscreenStateByIp(pIp, enterFullscreen);
            }
        }

        public static bool SetTextTextureSize(int dmxFolderId, int dmxId, int width, int height)
        {
            lock (_lock)
            {
                return _SetTextTextureSize(dmxFolderId, dmxId, width, height);
            }
        }

        /// <summary>
        /// The colour channels are separate ints. This wrapper does not clamp them to any range.
        /// </summary>
        public static bool SetTextProperties(int dmxFolderId, int dmxId, string pFont, int size, int style, int alignment, int colorRed, int colorGreen, int colorBlue)
        {
            lock (_lock)
            {
                return _SetTextProperties(dmxFolderId, dmxId, pFont, size, style, alignment, colorRed, colorGreen, colorBlue);
            }
        }

        public static bool SetTextCenterOnTexture(int dmxFolderId, int dmxId, bool centerOnTexture)
        {
            lock (_lock)
            {
                return _SetTextCenterOnTexture(dmxFolderId, dmxId, centerOnTexture);
            }
        }

        public static bool CreateTextInputWide(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                // This differs from CreateTextInput only in the inner call it forwards to. The
                // argument list is identical.
                return _CreateTextInputWide(dmxFolderId, dmxId, pText);
            }
        }

        public static bool SetTextWide(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetTextWide(dmxFolderId, dmxId, pText);
            }
        }

        public static bool SetSiteIpById(int siteNum, string pIp)
        {
            lock (_lock)
            {
                return _SetSiteIpById(siteNum, pIp);
            }
        }

        /// <summary>
        /// The result reflects the state at the time of the call only. It can change as soon as the
        /// lock is released.
        /// </summary>
        public static bool IsLayerReallySelected(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _IsLayerReallySelected(siteNum, deviceNum);
            }
        }

        public static int GetNumMediaInProject()
        {
            lock (_lock)
            {
                // The count is read under the lock. A later GetMediaInfo call is a separate locked
                // call, so the project can change between the two unless the caller holds
                // AutomationLockUnsafe across both.
                return _GetNumMediaInProject();
            }
        }

        public static int GetNumTreeItemsInProject()
        {
            lock (_lock)
            {
                // As with the media count, this value can go stale before a follow-up call unless
                // the caller keeps the lock across both calls.
                return _GetNumTreeItemsInProject();
            }
        }

        public static bool GetMediaInfo(int index, out MediaStruct pMediaInfo)
        {
            lock (_lock)
            {
                // pMediaInfo is filled by the inner call while the lock is held. Calls that change
                // the project cannot run between the index lookup and the read.
                return _GetMediaInfo(index, out pMediaInfo);
            }
        }
    }
}
