/*
 * Wraps a set of underscore-prefixed functions in a static facade that drives sites, devices,
 * parameters, sequences, content and projects. Each public method takes one shared lock object,
 * passes its arguments through unchanged to the matching function and returns that function's
 * result. GetParamText is the one exception to passing the result straight back, because it folds
 * a bool and an out string into one string. StopWaitingForConnection is the only method that skips
 * the lock, so it can run while a connection wait is holding it. AutomationLockUnsafe exposes the
 * same lock so callers can group several calls, and no wrapper tracks connection or project state
 * between calls.
 */
using System.Runtime.InteropServices;
using static Sellaza.Interop.PandorasAutomation.NativeMethods;

namespace Sellaza.Interop.PandorasAutomation
{
    /// <summary>
    /// Wrapper class for the interop libarry. Functions are exposed as static calls for easy usage.
    /// Be advised that the exposed methods here are a direkt wrapping of the C Api. Also 
    /// the naming of the functions, parameters and signatures stay the same with the exception of the _ at the beginning 
    /// of the function names and the type mapping. 
    /// </summary>
    public static partial class PbAuto
    {
        /// <summary>
        /// This returns the exact object every wrapper locks on. Wrapping several calls in
        /// lock(PbAuto.AutomationLockUnsafe) keeps other threads from slipping in between them. For
        /// example, SetParam followed by GetParam on the same parameter then reads back with no
        /// foreign write in between. C# locks are reentrant on the owning thread, so the wrappers
        /// inside that block take the lock again without blocking. Holding it for a long time
        /// stalls every wrapper except StopWaitingForConnection.
        /// </summary>
        public static object AutomationLockUnsafe => _lock;
        
        #region Initialize / Uninitialize

        /// <summary>
        /// The address string and domain number are forwarded as given, and the bool that comes
        /// back is the callee's answer. Nothing here remembers whether initialization succeeded, so
        /// later wrappers run whether or not it did.
        /// </summary>
        public static bool Initialize(string pIpStr, int domain)
        {
            // Every method but StopWaitingForConnection takes the same lock, so only one of them
            // runs a native call at a time across all threads. A call that blocks inside the native
            // layer, such as waiting for a connection, holds every other caller up until it returns.
            lock (_lock)
            {
                // The lock statement expands to try/finally. If this call throws, the lock is
                // still released, so the other wrappers are not left waiting forever.
                return _Initialize(pIpStr, domain);
            }
        }

        /// <summary>
        /// This uses the same lock as the rest, so it cannot start while another thread's call is
        /// still inside the callee. It waits for that call to return first.
        /// </summary>
        public static bool UnInitialize()
        {
            lock (_lock)
            {
                return _UnInitialize();
            }
        }

        /// <summary>
        /// With waitForConnection true the call can block while the lock is held. Every other
        /// method here then waits behind it, except StopWaitingForConnection, which takes no lock.
        /// </summary>
        public static bool InitializeTCP(string pIpStr, int domain, bool waitForConnection)
        {
            lock (_lock)
            {
                // The waitForConnection flag goes through untouched. The wrapper itself never
                // loops, retries or times out, so any waiting happens entirely inside the callee.
                return _InitializeTCP(pIpStr, domain, waitForConnection);
            }
        }

        /// <summary>
        /// This runs under the shared lock for as long as the native wait lasts.
        /// StopWaitingForConnection takes no lock, so another thread can end the wait.
        /// </summary>
        public static bool WaitForConnection()
        {
            lock (_lock)
            {
                return _WaitForConnection();
            }
        }
        
        /// <summary>
        /// Taking the lock here would queue this call behind the very wait it is meant to end, and
        /// the two would stall each other. Because it is lock-free, it can also overlap any other
        /// call that is in flight, not only a wait.
        /// </summary>
        public static bool StopWaitingForConnection()
        {
            return _StopWaitingForConnection();
        }

        /// <summary>
        /// The revision queries return a plain int with no separate success flag. A caller
        /// therefore gets no failure signal from this wrapper beyond the number itself.
        /// </summary>
        public static int GetDllRevisionNumber()
        {
            lock (_lock)
            {
                return _GetDllRevisionNumber();
            }
        }

        /// <summary>
        /// This is locked like every other query. While InitializeTCP or WaitForConnection is
        /// blocked waiting, this call blocks too until they return.
        /// </summary>
        public static int GetHostRevisionNumber()
        {
            lock (_lock)
            {
                return _GetHostRevisionNumber();
            }
        }

        #endregion

        #region Set Parameter

        /// <summary>
        /// The set-by-name wrappers address a parameter by site number, device number and parameter
        /// name, all forwarded untouched. Any range or name checking is left to the callee, and the
        /// bool result is its verdict.
        /// </summary>
        public static bool SetParam(int siteNum, int deviceNum, string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParam(siteNum, deviceNum, pParamName, value);
            }

        }
        
        /// <summary>
        /// Addressing is the same as SetParam; only the value travels as a managed string instead
        /// of an int.
        /// </summary>
        public static bool SetParamText(int siteNum, int deviceNum, string pParamName, string value)
        {
            lock (_lock)
            {
                return _SetParamText(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary>
        /// The double is forwarded exactly as given, for example 0.5 stays 0.5. This wrapper does
        /// no rounding or clamping.
        /// </summary>
        public static bool SetParamDouble(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamDouble(siteNum, deviceNum, pParamName, value);
            }
        }
        
        /// <summary>
        /// No 16-bit conversion happens here. The double reaches the callee as passed, so any
        /// scaling to a 16-bit range happens past this wrapper.
        /// </summary>
        public static bool SetParamDouble16Bit(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamDouble16Bit(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary>
        /// The silent and direct flags pass through unchanged, and this wrapper gives them no
        /// meaning of its own. Otherwise it matches SetParamDouble16Bit.
        /// </summary>
        public static bool SetParamDouble16BitExtended(int siteNum, int deviceNum, string pParamName, double value,
            bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamDouble16BitExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary>
        /// tupleDimension and size travel next to pData without any check. Nothing here compares
        /// size with pData.Length, so keeping the three consistent is the caller's job.
        /// </summary>
        public static bool SetParamByteTuples(int siteNum, int deviceNum, string pParamName, int tupleDimension,
            string pData, int size)
        {
            lock (_lock)
            {
                return _SetParamByteTuples(siteNum, deviceNum, pParamName, tupleDimension, pData, size);
            }
        }

        /// <summary>
        /// This takes the same data arguments as SetParamByteTuples, in the same order, with silent
        /// and direct appended at the end.
        /// </summary>
        public static bool SetParamByteTuplesExtended(int siteNum, int deviceNum, string pParamName, int tupleDimension,
            string pData, int size, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamByteTuplesExtended(siteNum, deviceNum, pParamName, tupleDimension, pData, size, silent,
                    direct);
            }
        }
        #endregion

        #region Set Param by Id

        /// <summary>
        /// The parameter is addressed by name, exactly as in SetParam, with the silent and direct
        /// flags appended. No numeric parameter id is involved, whatever the region label says.
        /// </summary>
        public static bool SetParamExtended(int siteNum, int deviceNum, string pParamName, int value, bool silent,
            bool direct)
        {
            lock (_lock)
            {
                return _SetParamExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary>
        /// This is the double-valued counterpart of SetParamExtended. The argument order is site,
        /// device, name, value, silent, direct.
        /// </summary>
        public static bool SetParamDoubleExtended(int siteNum, int deviceNum, string pParamName, double value, bool silent,
            bool direct)
        {
            lock (_lock)
            {
                return _SetParamDoubleExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary>
        /// The callee's double comes back directly with no success flag. A failed read therefore
        /// cannot be told apart from a real value by this wrapper alone.
        /// </summary>
        public static double GetParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                 return _GetParam(siteNum, deviceNum, pParamName);
            }
        }
        
        /// <summary>
        /// Unlike the other getters, this one turns the callee's bool result and out string into a
        /// single returned string.
        /// </summary>
        public static string GetParamText(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                // The out value is taken inside the lock, so no other wrapper can run between the
                // call and reading its result.
                var res = _GetParamText(siteNum, deviceNum, pParamName, out var value);
                // The text is handed back only when the call reports success. On failure, whatever
                // the out parameter holds is thrown away.
                if(res == true)
                    return value;
                // A failure returns string.Empty. An empty result can therefore mean either a
                // failed read or a parameter whose text really is empty, and this method gives no
                // way to tell which.
                return string.Empty;
            }
        }

        #endregion

        #region Set Param of Kind

        /// <summary>
        /// The target parameter is picked by a numeric kind id instead of a name. The id is
        /// forwarded unchecked, so an unknown id is reported only through the callee's bool result.
        /// </summary>
        public static bool SetParamOfKind(int siteNum, int deviceNum, int paramKindId, int value)
        {
            lock (_lock)
            {
                return _SetParamOfKind(siteNum, deviceNum, paramKindId, value);
            }
        }

        
        /// <summary>
        /// This matches SetParamOfKind but carries a double value, forwarded without rounding.
        /// </summary>
        public static bool SetParamOfKindDouble(int siteNum, int deviceNum, int paramKindId, double value)
        {
            lock (_lock)
            {
                return _SetParamOfKindDouble(siteNum, deviceNum, paramKindId, value);
            }
        }

        /// <summary>
        /// The kind-id addressing is the same as SetParamOfKind, with silent and direct appended.
        /// The flags are passed exactly as received.
        /// </summary>
        public static bool SetParamOfKindExtended(int siteNum, int deviceNum, int paramKindId, int value, bool silent,
            bool direct)
        {
            lock (_lock)
            {
                return _SetParamOfKindExtended(siteNum, deviceNum, paramKindId, value, silent, direct);
            }
        }

        /// <summary>
        /// This is the double-valued form of SetParamOfKindExtended, with the same argument order.
        /// </summary>
        public static bool SetParamOfKindDoubleExtended(int siteNum, int deviceNum, int paramKindId, double value, bool silent,
            bool direct)
        {
            lock (_lock)
            {
                return _SetParamOfKindDoubleExtended(siteNum, deviceNum, paramKindId, value, silent, direct);
            }
        }

        /// <summary>
        /// A sublayer number is inserted between the device number and the kind id. The order
        /// passed on is site, device, sublayer, kind, value, silent, direct, so swapping
        /// sublayerNum and paramKindId would still compile but address something else.
        /// </summary>
        public static bool SetSublayerParamOfKindDoubleExtended(int siteNum, int deviceNum, int sublayerNum, 
            int paramKindId, double value, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetSublayerParamOfKindDoubleExtended(siteNum, deviceNum, sublayerNum, paramKindId, value, silent, direct);
            }
        }

        #endregion

        #region Set Parameter in selection

        /// <summary>
        /// The selection wrappers take no site or device, so the target is whatever is selected
        /// when the callee runs. Holding AutomationLockUnsafe across a selection change and this
        /// call keeps another thread, for example through ClearSelection, from changing the
        /// selection in between.
        /// </summary>
        public static bool SetParamInSelection(string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamInSelection(pParamName, value);
            }
        }

        
        /// <summary>
        /// This is the double-valued form of SetParamInSelection.
        /// </summary>
        public static bool SetParamInSelectionDouble(string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamInSelectionDouble(pParamName, value);
            }
        }

        /// <summary>
        /// This addresses the selection by numeric kind id instead of parameter name.
        /// </summary>
        public static bool SetParamOfKindInSelection(int paramKindId, int value)
        {
            lock (_lock)
            {
                return _SetParamOfKindInSelection(paramKindId, value);
            }
        }

        /// <summary>
        /// This is the double-valued form of SetParamOfKindInSelection.
        /// </summary>
        public static bool SetParamOfKindInSelectionDouble(int paramKindId, double value)
        {
            lock (_lock)
            {
                return _SetParamOfKindInSelectionDouble(paramKindId, value);
            }
        }

        #endregion

        #region Set Parameter LerpTime

        /// <summary>
        /// The name marks the time as milliseconds, so 1.5 seconds is passed as 1500. It goes
        /// through as an int with no unit conversion here.
        /// </summary>
        public static bool SetParamLerpTime(int siteNum, int deviceNum, string pParamName, int lerpTimeInMS)
        {
            lock (_lock)
            {
                return _SetParamLerpTime(siteNum, deviceNum, pParamName, lerpTimeInMS);
            }
        }


        #endregion

        #region Set Content at Time

        /// <summary>
        /// The time arrives as four separate ints, for example 0, 1, 30, 12 for zero hours, one
        /// minute, thirty seconds, frame twelve. The wrapper neither combines nor range-checks
        /// them. The content is picked by its folder id and id pair.
        /// </summary>
        public static bool SetContentAtTime(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames,
            int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SetContentAtTime(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The time is addressed the same way as SetContentAtTime. The content is chosen by a
        /// project path string instead of a folder id and id pair.
        /// </summary>
        public static bool SetContentAtTimeByName(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds,
            int frames, string pProjectPath)
        {
            lock (_lock)
            {
                return _SetContentAtTimeByName(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames,  pProjectPath);
            }
        }

        #endregion

        #region Apply Preset

        /// <summary>
        /// The bank and preset numbers are forwarded unchanged, and the callee's bool reports the
        /// outcome.
        /// </summary>
        public static bool ApplyPreset(int bankNum, int presetNum)
        {
            lock (_lock)
            {
                return _ApplyPreset(bankNum, presetNum);
            }
        }
        
        /// <summary>
        /// This takes the same two arguments as ApplyPreset and hands them to _yPreset. Beyond the
        /// shared lock, the wrapper adds nothing.
        /// </summary>
        public static bool yPreset(int bankNum, int presetNum)
        {
            lock (_lock)
            {
                return _yPreset(bankNum, presetNum);
            }
        }

        #endregion

        #region Assign Content

        /// <summary>
        /// The mesh is identified by its folder id and id pair. Unlike AssignMeshToParam, no
        /// parameter name is passed.
        /// </summary>
        public static bool AssignMesh(int siteNum, int deviceNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMesh(siteNum, deviceNum, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This is the same as AssignMesh, with a parameter name appended as the last argument.
        /// </summary>
        public static bool AssignMeshToParam(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMeshToParam(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        /// <summary>
        /// Both the mesh and the parameter are given as strings here. No numeric ids are involved.
        /// </summary>
        public static bool AssignMeshByName(int siteNum, int deviceNum, string pMeshName, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMeshByName(siteNum, deviceNum, pMeshName, pParamName);
            }
        }

        /// <summary>
        /// This acts on the current selection, so the result depends on what is selected when the
        /// callee runs.
        /// </summary>
        public static bool AssignMeshToSelection(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMeshToSelection(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This is the media counterpart of AssignMesh, with the same folder id and id addressing.
        /// </summary>
        public static bool AssignMedia(int siteNum, int deviceNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMedia(siteNum, deviceNum, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This is the media counterpart of AssignMeshToParam, with the parameter name as the last
        /// argument.
        /// </summary>
        public static bool AssignMediaToParam(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaToParam(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        /// <summary>
        /// The arguments are identical to AssignMediaToParam. The shared lock is held for the
        /// call's whole duration, so a long-running call here stalls every other wrapper until it
        /// returns.
        /// </summary>
        public static bool AssignMediaToParamBlocked(int siteNum, int deviceNum, int dmxFolderId, int dmxId, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaToParamBlocked(siteNum, deviceNum, dmxFolderId, dmxId, pParamName);
            }
        }

        /// <summary>
        /// The media and the parameter are both named by strings, mirroring AssignMeshByName.
        /// </summary>
        public static bool AssignMediaByName(int siteNum, int deviceNum, string pMediaName, string pParamName)
        {
            lock (_lock)
            {
                return _AssignMediaByName(siteNum, deviceNum, pMediaName, pParamName);
            }
        }

        /// <summary>
        /// This targets the current selection, like AssignMeshToSelection.
        /// </summary>
        public static bool AssignMediaToSelection(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AssignMediaToSelection(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The target device comes before the source device. Passing them in the other order still
        /// compiles but reverses the assignment.
        /// </summary>
        public static bool AssignDevice(int siteNum, int targetDeviceNum, int sourceDeviceNum)
        {
            lock (_lock)
            {
                return _AssignDevice(siteNum, targetDeviceNum, sourceDeviceNum);
            }
        }

        /// <summary>
        /// Despite the ByName suffix, both devices are still addressed by number. Only the
        /// parameter is given as a name.
        /// </summary>
        public static bool AssignDeviceByName(int siteNum, int targetDeviceNum, int sourceDeviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _AssignDeviceByName(siteNum, targetDeviceNum, sourceDeviceNum, pParamName);
            }
        }

        #endregion

        #region Move Tree Items

        /// <summary>
        /// The content and the destination folder are both matched by name strings, passed through
        /// unchanged.
        /// </summary>
        public static bool MoveContentToFolder(string pContentName, string pFolderName)
        {
            lock (_lock)
            {
                return _MoveContentToFolder(pContentName, pFolderName);
            }
        }

        /// <summary>
        /// The content is picked by folder id and id pair, while the destination folder is still
        /// given by name.
        /// </summary>
        public static bool MoveContentToFolderById(int dmxFolderId, int dmxId, string pFolderName)
        {
            lock (_lock)
            {
                return _MoveContentToFolderById(dmxFolderId, dmxId, pFolderName);
            }
        }

        /// <summary>
        /// Both tree items are addressed by numeric id, with the source first and the destination
        /// second.
        /// </summary>
        public static bool MoveTreeItem(int itemIdFrom, int itemIdTo)
        {
            lock (_lock)
            {
                return _MoveTreeItem(itemIdFrom, itemIdTo);
            }
        }

        #endregion

        #region Sequences

        /// <summary>
        /// The transport mode travels as a string name. Any spelling that the callee does not
        /// accept shows up only as a false result.
        /// </summary>
        public static bool SetSequenceTransportMode(int sequenceNum, string pModeName)
        {
            lock (_lock)
            {
                return _SetSequenceTransportMode(sequenceNum, pModeName);
            }
        }

        /// <summary>
        /// The cue is addressed by numeric id within the given sequence.
        /// </summary>
        public static bool MoveSequenceToCue(int sequenceNum, int cueId)
        {
            lock (_lock)
            {
                return _MoveSequenceToCue(sequenceNum, cueId);
            }
        }

        /// <summary>
        /// The time parts are passed separately, as in SetContentAtTime. For example, 0, 0, 10, 0
        /// is ten seconds in.
        /// </summary>
        public static bool MoveSequenceToTime(int sequenceNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _MoveSequenceToTime(sequenceNum, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// The isNext flag is forwarded as is and picks the direction of the step. The wrapper
        /// keeps no position of its own.
        /// </summary>
        public static bool MoveSequenceToLastNextFrame(int sequenceNum, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextFrame(sequenceNum, isNext);
            }
        }

        /// <summary>
        /// This steps by cue instead of by frame, using the same isNext flag.
        /// </summary>
        public static bool MoveSequenceToLastNextCue(int sequenceNum, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextCue(sequenceNum, isNext);
            }
        }

        /// <summary>
        /// A cueKind number narrows which cues count when stepping. It is forwarded unchecked.
        /// </summary>
        public static bool MoveSequenceToLastNextCueByType(int sequenceNum, int cueKind, bool isNext)
        {
            lock (_lock)
            {
                return _MoveSequenceToLastNextCueByType(sequenceNum, cueKind, isNext);
            }
        }

        /// <summary>
        /// The transparency value is an int, forwarded without clamping to any range.
        /// </summary>
        public static bool SetSequenceTransparency(int seqNum, int transparency)
        {
            lock (_lock)
            {
                return _SetSequenceTransparency(seqNum, transparency);
            }
        }        

        /// <summary>
        /// This returns the callee's int directly with no separate failure flag, like the revision
        /// queries.
        /// </summary>
        public static int GetSequenceTransparency(int seqNum)
        {
            lock (_lock)
            {
                return _GetSequenceTransparency(seqNum);
            }
        }        

        /// <summary>
        /// The time code mode is a bare int. Its meaning is defined by the callee, not here.
        /// </summary>
        public static bool SetSequenceTimeCodeMode(int seqNum, int timeCodeMode)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeMode(seqNum, timeCodeMode);
            }
        }

        /// <summary>
        /// The offset is given as hours, minutes, seconds and frames, in the same order as the
        /// other time arguments.
        /// </summary>
        public static bool SetSequenceTimeCodeOffset(int seqNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeOffset(seqNum, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// The stop action is passed as a bare int code, unchanged.
        /// </summary>
        public static bool SetSequenceTimeCodeStopAction(int seqNum, int stopAction)
        {
            lock (_lock)
            {
                return _SetSequenceTimeCodeStopAction(seqNum, stopAction);
            }
        }

        #endregion

        #region Set device states

        /// <summary>
        /// Reset, Activate and ClearActive each come in four scopes: everything, one site, one
        /// device, or one named parameter. Each scope simply adds one more addressing argument.
        /// </summary>
        public static bool ResetAll()
        {
            lock (_lock)
            {
                return _ResetAll();
            }
        }

        /// <summary>
        /// This limits the reset to one site number.
        /// </summary>
        public static bool ResetSite(int siteNum)
        {
            lock (_lock)
            {
                return _ResetSite(siteNum);
            }
        }

        /// <summary>
        /// This narrows the reset to one device on a site.
        /// </summary>
        public static bool ResetDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ResetDevice(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// This narrows the reset to a single named parameter.
        /// </summary>
        public static bool ResetParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ResetParam(siteNum, deviceNum, pParamName);
            }
        }        

        /// <summary>
        /// This opens the Activate group, which uses the same four scopes as the reset calls.
        /// </summary>
        public static bool ActivateAll()
        {
            lock (_lock)
            {
                return _ActivateAll();
            }
        }

        /// <summary>
        /// This activates one site by number.
        /// </summary>
        public static bool ActivateSite(int siteNum)
        {
            lock (_lock)
            {
                return _ActivateSite(siteNum);
            }
        }

        /// <summary>
        /// This activates one device on a site.
        /// </summary>
        public static bool ActivateDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ActivateDevice(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// This activates a single named parameter.
        /// </summary>
        public static bool ActivateParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ActivateParam(siteNum, deviceNum, pParamName);
            }
        }

        /// <summary>
        /// This opens the ClearActive group, which uses the same four scopes again.
        /// </summary>
        public static bool ClearAllActive()
        {
            lock (_lock)
            {
                return _ClearAllActive();
            }
        }

        /// <summary>
        /// This clears the active state for one site.
        /// </summary>
        public static bool ClearActiveSite(int siteNum)
        {
            lock (_lock)
            {
                return _ClearActiveSite(siteNum);
            }
        }

        /// <summary>
        /// This clears the active state for one device.
        /// </summary>
        public static bool ClearActiveDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ClearActiveDevice(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// This clears the active state for one named parameter.
        /// </summary>
        public static bool ClearActiveParam(int siteNum, int deviceNum, string pParamName)
        {
            lock (_lock)
            {
                return _ClearActiveParam(siteNum, deviceNum, pParamName);
            }
        }

        #endregion

        #region Sitestates

        /// <summary>
        /// A toggle's result depends on the current state held past this wrapper.
        /// ChangeFullscreenStateById takes the desired state explicitly instead.
        /// </summary>
        public static bool ToggleFullscreen(int siteNum)
        {
            lock (_lock)
            {
                return _ToggleFullscreen(siteNum);
            }
        }        

        #endregion

        #region Set Parameter Relative

        /// <summary>
        /// The value is a signed int, so negative numbers such as -10 reach the callee unchanged.
        /// </summary>
        public static bool SetParamRelative(int siteNum, int deviceNum, string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamRelative(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary>
        /// This is the double-valued form, where a value such as -0.25 passes through exactly as
        /// given.
        /// </summary>
        public static bool SetParamRelativeDouble(int siteNum, int deviceNum, string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamRelativeDouble(siteNum, deviceNum, pParamName, value);
            }
        }

        /// <summary>
        /// This adds silent and direct to SetParamRelativeDouble, in the same trailing position as
        /// the other extended calls.
        /// </summary>
        public static bool SetParamRelativeDoubleExtended(int siteNum, int deviceNum, string pParamName, double value,
            bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetParamRelativeDoubleExtended(siteNum, deviceNum, pParamName, value, silent, direct);
            }
        }

        /// <summary>
        /// This applies a relative change to the current selection instead of to a site and device.
        /// </summary>
        public static bool SetParamRelativeInSelection(string pParamName, int value)
        {
            lock (_lock)
            {
                return _SetParamRelativeInSelection(pParamName, value);
            }
        }

        /// <summary>
        /// This is the double-valued form of SetParamRelativeInSelection.
        /// </summary>
        public static bool SetParamRelativeInSelectionDouble(string pParamName, double value)
        {
            lock (_lock)
            {
                return _SetParamRelativeInSelectionDouble(pParamName, value);
            }
        }

        #endregion

        #region Add Content

        /// <summary>
        /// The file path, site number and the folder id and id pair are forwarded in that order.
        /// Nothing here checks that the path exists.
        /// </summary>
        public static bool AddContent(string pFullPath, int siteNum, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContent(pFullPath, siteNum, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This is the same as AddContent, with a destination folder name appended.
        /// </summary>
        public static bool AddContentToFolder(string pFullPath, int siteNum, int dmxFolderId, int dmxId, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentToFolder(pFullPath, siteNum, dmxFolderId, dmxId, pFoldername);
            }
        }

        /// <summary>
        /// Instead of a folder name, the destination is given as a tree item id.
        /// </summary>
        public static bool AddContentToTreeItem(string pFullPath, int siteNum, int dmxFolderId, int dmxId, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentToTreeItem(pFullPath, siteNum, dmxFolderId, dmxId, treeItemId);
            }
        }

        /// <summary>
        /// Only a path is passed. No site and no ids are given by the caller.
        /// </summary>
        public static bool AddContentFromLocalNode(string pFullPath)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNode(pFullPath);
            }
        }
        
        /// <summary>
        /// This adds a folder id and id pair to AddContentFromLocalNode.
        /// </summary>
        public static bool AddContentFromLocalNodeWithId(string pFullPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeWithId(pFullPath, dmxFolderId, dmxId);
            }
        }
        
        /// <summary>
        /// The arguments are the same as AddContentFromLocalNodeWithId. The lock stays held for as
        /// long as the call runs, blocking every other wrapper meanwhile.
        /// </summary>
        public static bool AddContentFromLocalNodeWithIdBlocked(string pFullPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeWithIdBlocked(pFullPath, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The destination folder is given by name.
        /// </summary>
        public static bool AddContentFromLocalNodeToFolder(string pFullPath, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolder(pFullPath, pFoldername);
            }
        }

        /// <summary>
        /// This combines a destination folder name with an explicit folder id and id pair.
        /// </summary>
        public static bool AddContentFromLocalNodeToFolderWithId(string pFullPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolderWithId(pFullPath, pFoldername, dmxFolderId, dmxId);
            }
        }
        
        /// <summary>
        /// This is the blocked form of AddContentFromLocalNodeToFolderWithId, and it holds the
        /// shared lock for its whole run.
        /// </summary>
        public static bool AddContentFromLocalNodeToFolderWithIdBlocked(string pFullPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToFolderWithIdBlocked(pFullPath, pFoldername, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The destination is a tree item id instead of a folder name.
        /// </summary>
        public static bool AddContentFromLocalNodeToTreeItem(string pFullPath, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToTreeItem(pFullPath, treeItemId);
            }
        }

        /// <summary>
        /// This is the tree item destination plus an explicit folder id and id pair.
        /// </summary>
        public static bool AddContentFromLocalNodeToTreeItemWithId(string pFullPath, int treeItemId, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFromLocalNodeToTreeItemWithId(pFullPath, treeItemId, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// A folder path is added rather than a single file. A project path string comes last.
        /// </summary>
        public static bool AddContentFolder(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, string pProjectPath)
        {
            lock (_lock)
            {
                return _AddContentFolder(pFolderPath, siteNum, dmxFolderId, dmxId, pProjectPath);
            }
        }

        /// <summary>
        /// Only the folder path is passed to the callee.
        /// </summary>
        public static bool AddContentFolderFromLocalNode(string pFolderPath)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNode(pFolderPath);
            }
        }

        /// <summary>
        /// This adds a folder id and id pair to AddContentFolderFromLocalNode.
        /// </summary>
        public static bool AddContentFolderFromLocalNodeWithId(string pFolderPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeWithId(pFolderPath, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The destination folder is given by name.
        /// </summary>
        public static bool AddContentFolderFromLocalNodeToFolder(string pFolderPath, string pFoldername)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToFolder(pFolderPath, pFoldername);
            }
        }

        /// <summary>
        /// This combines a destination folder name with a folder id and id pair.
        /// </summary>
        public static bool AddContentFolderFromLocalNodeToFolderWithId(string pFolderPath, string pFoldername, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToFolderWithId(pFolderPath, pFoldername, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The destination is a tree item id.
        /// </summary>
        public static bool AddContentFolderFromLocalNodeToTreeItem(string pFolderPath, int treeItemId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToTreeItem(pFolderPath, treeItemId);
            }
        }

        /// <summary>
        /// This is the tree item destination plus an explicit folder id and id pair.
        /// </summary>
        public static bool AddContentFolderFromLocalNodeToTreeItemWithId(string pFolderPath, int treeItemId, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _AddContentFolderFromLocalNodeToTreeItemWithId(pFolderPath, treeItemId, dmxFolderId, dmxId);
            }
        }

        #endregion

        #region Remove Content

        /// <summary>
        /// Media is removed by its folder id and id pair. A pair that matches nothing is reported
        /// only through the bool result.
        /// </summary>
        public static bool RemoveMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _RemoveMediaById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This is the mesh counterpart of RemoveMediaById.
        /// </summary>
        public static bool RemoveMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _RemoveMeshById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The allEquallyNamed flag is forwarded as is. It decides whether one or every matching
        /// name is affected.
        /// </summary>
        public static bool RemoveContentByName(string pProjectPath, bool allEquallyNamed)
        {
            lock (_lock)
            {
                return _RemoveContentByName(pProjectPath, allEquallyNamed);
            }
        }

        /// <summary>
        /// This re-addresses content found by project path to a new folder id and id pair.
        /// </summary>
        public static bool SetContentId(string pProjectPath, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SetContentId(pProjectPath, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This removes a tree item by its numeric id.
        /// </summary>
        public static bool RemoveTreeItem(int treeItemId)
        {
            lock (_lock)
            {
                return _RemoveTreeItem(treeItemId);
            }
        }

        /// <summary>
        /// The removeFolder flag passes through unchanged alongside the remove-all request.
        /// </summary>
        public static bool RemoveAllResources(bool removeFolder)
        {
            lock (_lock)
            {
                return _RemoveAllResources(removeFolder);
            }
        }

        #endregion

        #region SetReload Content

        /// <summary>
        /// This takes no arguments, so its scope is everything the callee knows about.
        /// </summary>
        public static bool SpreadAll()
        {
            lock (_lock)
            {
                return _SpreadAll();
            }
        }
        /// <summary>
        /// This spreads one media item, picked by folder id and id pair.
        /// </summary>
        public static bool SpreadMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SpreadMediaById(dmxFolderId, dmxId);
            }
        }
        /// <summary>
        /// This is the mesh counterpart of SpreadMediaById.
        /// </summary>
        public static bool SpreadMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _SpreadMeshById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This reloads one media item by folder id and id pair.
        /// </summary>
        public static bool ReloadMediaById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadMediaById(dmxFolderId, dmxId);
            }
        }
        /// <summary>
        /// This is the mesh counterpart of ReloadMediaById.
        /// </summary>
        public static bool ReloadMeshById(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadMeshById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// This picks the resource by project path string rather than by numeric ids.
        /// </summary>
        public static bool ReloadResource(string pProjectPath)
        {
            lock (_lock)
            {
                return _ReloadResource(pProjectPath);
            }
        }

        /// <summary>
        /// This spreads a resource found by project path.
        /// </summary>
        public static bool SpreadResource(string pProjectPath)
        {
            lock (_lock)
            {
                return _SpreadResource(pProjectPath);
            }
        }

        /// <summary>
        /// Reloading and spreading happen in one locked call, so no other wrapper can run between
        /// the two steps.
        /// </summary>
        public static bool ReloadAndSpreadResourceByPath(string pProjectPath)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByPath(pProjectPath);
            }
        }

        /// <summary>
        /// This is the same combined reload and spread, but the resource is found by tree item id.
        /// </summary>
        public static bool ReloadAndSpreadResourceByItemIndex(int treeItemId)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByItemIndex(treeItemId);
            }
        }

        /// <summary>
        /// This is the same combined reload and spread, with the resource addressed by folder id
        /// and id pair.
        /// </summary>
        public static bool ReloadAndSpreadResourceByDmxId(int dmxfolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ReloadAndSpreadResourceByDmxId(dmxfolderId, dmxId);
            }
        }

        /// <summary>
        /// There are no arguments; what counts as inconsistent is decided by the callee.
        /// </summary>
        public static bool RemoveInconsistent()
        {
            lock (_lock)
            {
                return _RemoveInconsistent();
            }
        }

        /// <summary>
        /// The asset is found by project path and removed only for the given site id.
        /// </summary>
        public static bool RemoveAssetOnSite(string pProjectPath, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSite(pProjectPath, siteId);
            }
        }

        /// <summary>
        /// This addresses the asset by folder id and id pair for one site.
        /// </summary>
        public static bool RemoveAssetOnSiteById(int dmxFolderId, int dmxId, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSiteById(dmxFolderId, dmxId, siteId);
            }
        }

        /// <summary>
        /// This addresses the asset by tree item index for one site.
        /// </summary>
        public static bool RemoveAssetOnSiteByTreeItem(int treeItemIndex, int siteId)
        {
            lock (_lock)
            {
                return _RemoveAssetOnSiteByTreeItem(treeItemIndex, siteId);
            }
        }

        /// <summary>
        /// The project path and the local file path are separate strings, with the site id between
        /// them.
        /// </summary>
        public static bool AttachAssetOnSite(string pProjectPath, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSite(pProjectPath, siteId, pLocalPath);
            }
        }

        /// <summary>
        /// This is the id-based form, with the local path as the last argument.
        /// </summary>
        public static bool AttachAssetOnSiteById(int dmxFolderId, int dmxId, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSiteById(dmxFolderId, dmxId, siteId, pLocalPath);
            }
        }

        /// <summary>
        /// This is the tree item form, again with the local path last.
        /// </summary>
        public static bool AttachAssetOnSiteByTreeItem(int treeItemIndex, int siteId, string pLocalPath)
        {
            lock (_lock)
            {
                return _AttachAssetOnSiteByTreeItem(treeItemIndex, siteId, pLocalPath);
            }
        }

        #endregion

        #region CuePoints

        /// <summary>
        /// This stores into the given sequence number, with no time passed.
        /// </summary>
        public static bool StoreActive(int seqNum)
        {
            lock (_lock)
            {
                return _StoreActive(seqNum);
            }
        }
        
        /// <summary>
        /// This is the same as StoreActive, at an explicit hours, minutes, seconds and frames
        /// position.
        /// </summary>
        public static bool StoreActiveToTime(int seqNum, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _StoreActiveToTime(seqNum, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// The site, device and sequence come first, then the time, then the media folder id and id
        /// pair. Nine ints in a row means a swapped pair still compiles.
        /// </summary>
        public static bool StoreMediaToTimeByID(int siteNum, int devNum, int seqNum, int hours, int minutes, int seconds,
            int frames, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _StoreMediaToTimeByID(siteNum, devNum, seqNum, hours, minutes, seconds, frames, dmxFolderId,
                    dmxId);
            }
        }

        /// <summary>
        /// The parameter name and the command are both plain strings, forwarded without parsing.
        /// </summary>
        public static bool StoreCommandValue(int siteNum, int devNum, int seqNum, string paramName, string command)
        {
            lock (_lock)
            {
                return _StoreCommandValue(siteNum, devNum, seqNum, paramName, command);
            }
        }

        /// <summary>
        /// This is StoreCommandValue with a time position appended in hours, minutes, seconds,
        /// frames order.
        /// </summary>
        public static bool StoreCommandValueAtTime(int siteNum, int devNum, int seqNum, string paramName, string command, int hours, int minutes,
       int seconds, int frames)
        {
            lock (_lock)
            {
                return _StoreCommandValueAtTime(siteNum, devNum, seqNum, paramName, command, hours, minutes, seconds, frames);
            }
        }

        #endregion

        #region Media Settings

        /// <summary>
        /// The media settings all address media by folder id and id pair, followed by one setting
        /// value.
        /// </summary>
        public static bool SetMediaFrameBlendingById(int dmxFolderId, int dmxId, bool frameBlended)
        {
            lock (_lock)
            {
                return _SetMediaFrameBlendingById(dmxFolderId, dmxId, frameBlended);
            }
        }

        /// <summary>
        /// The deinterlacer is an int code, forwarded unchanged.
        /// </summary>
        public static bool SetMediaDeinterlacingById(int dmxFolderId, int dmxId, int deinterlacer)
        {
            lock (_lock)
            {
                return _SetMediaDeinterlacingById(dmxFolderId, dmxId, deinterlacer);
            }
        }

        /// <summary>
        /// This toggles filtering with a bool, forwarded unchanged.
        /// </summary>
        public static bool SetMediaAnisotropicFilteringById(int dmxFolderId, int dmxId, bool useFiltering)
        {
            lock (_lock)
            {
                return _SetMediaAnisotropicFilteringById(dmxFolderId, dmxId, useFiltering);
            }
        }

        /// <summary>
        /// This toggles underscan with a bool, forwarded unchanged.
        /// </summary>
        public static bool SetMediaUnderscanById(int dmxFolderId, int dmxId, bool useUnderscan)
        {
            lock (_lock)
            {
                return _SetMediaUnderscanById(dmxFolderId, dmxId, useUnderscan);
            }
        }

        /// <summary>
        /// This toggles the colour space flag with a bool, forwarded unchanged.
        /// </summary>
        public static bool SetMediaMpegColourSpaceById(int dmxFolderId, int dmxId, bool useMpegColourSpace)
        {
            lock (_lock)
            {
                return _SetMediaMpegColourSpaceById(dmxFolderId, dmxId, useMpegColourSpace);
            }
        }

        /// <summary>
        /// This toggles alpha channel use by folder id and id pair.
        /// </summary>
        public static bool SetMediaAlphaChannelById(int dmxFolderId, int dmxId, bool useAlphaChannel)
        {
            lock (_lock)
            {
                return _SetMediaAlphaChannelById(dmxFolderId, dmxId, useAlphaChannel);
            }
        }
        
        /// <summary>
        /// This is the same setting as SetMediaAlphaChannelById, but the media is found by project
        /// path.
        /// </summary>
        public static bool SetMediaAlphaChannel(string pProjectPath, bool useAlphaChannel)
        {
            lock (_lock)
            {
                return _SetMediaAlphaChannel(pProjectPath, useAlphaChannel);
            }
        }

        #endregion

        #region Text Input

        /// <summary>
        /// The text is passed as a managed string together with the folder id and id pair that it
        /// is created under.
        /// </summary>
        public static bool CreateTextInput(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _CreateTextInput(dmxFolderId, dmxId, pText);
            }
        }
        
        /// <summary>
        /// This updates the text for an existing folder id and id pair.
        /// </summary>
        public static bool SetText(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetText(dmxFolderId, dmxId, pText);
            }
        }

        #endregion

        #region Project Settings

        /// <summary>
        /// The path, name and saveExisting flag are forwarded in that order.
        /// </summary>
        public static bool LoadProject(string pPath, string pName, bool saveExisting)
        {
            lock (_lock)
            {
                return _LoadProject( pPath, pName, saveExisting);
            }
        }

        /// <summary>
        /// The save flag picks whether to save before closing. It is forwarded as is.
        /// </summary>
        public static bool CloseProject(bool save)
        {
            lock (_lock)
            {
                return _CloseProject(save);
            }
        }

        #endregion

        #region Unselect

        /// <summary>
        /// This changes what the selection-based wrappers above act on for every thread, since they
        /// all share one selection.
        /// </summary>
        public static bool ClearSelection()
        {
            lock (_lock)
            {
                return _ClearSelection();
            }
        }

        #endregion

        #region OLD IO Functions

        /// <summary>
        /// The accept flag is set per device, addressed by site and device numbers.
        /// </summary>
        public static bool SetDeviceAcceptDmxById(int siteNum, int deviceNum, bool acceptDmx)
        {
            lock (_lock)
            {
                return _SetDeviceAcceptDmxById(siteNum, deviceNum, acceptDmx);
            }
        }

        /// <summary>
        /// This sets the accept flag for a whole site.
        /// </summary>
        public static bool SetSiteAcceptDmxById(int siteNum, bool acceptDmx)
        {
            lock (_lock)
            {
                return _SetSiteAcceptDmxById(siteNum, acceptDmx);
            }
        }

        /// <summary>
        /// The index, id1 and id2 are forwarded as bare ints. The wrapper attaches no meaning to
        /// them.
        /// </summary>
        public static bool SetDeviceDmxAddressById (int siteNum, int deviceNum, int index, int id1, int id2)
        {
            lock (_lock)
            {
                return _SetDeviceDmxAddressById(siteNum, deviceNum, index, id1, id2);
            }
        }

        /// <summary>
        /// This is the site-level form of SetDeviceDmxAddressById.
        /// </summary>
        public static bool SetSiteDmxAddressById(int siteNum, int index, int id1, int id2)
        {
            lock (_lock)
            {
                return _SetSiteDmxAddressById(siteNum, index, id1, id2);
            }
        }

        #endregion

        #region Sequence Commands

        /// <summary>
        /// The cue is addressed by id, and the play mode is an int code.
        /// </summary>
        public static bool SetSequenceCuePlayMode(int seqNum, int cueId, int playMode)
        {
            lock (_lock)
            {
                return _SetSequenceCuePlayMode(seqNum, cueId, playMode);
            }
        }

        /// <summary>
        /// This acts on the next cue rather than one named by id.
        /// </summary>
        public static bool SetNextSequenceCuePlayMode(int seqNum, int playMode)
        {
            lock (_lock)
            {
                return _SetNextSequenceCuePlayMode(seqNum, playMode);
            }
        }

        /// <summary>
        /// This is the same as SetNextSequenceCuePlayMode, restricted to one cue kind.
        /// </summary>
        public static bool SetNextSequenceCuePlayModeByType(int seqNum, int cueKind, int playMode)
        {
            lock (_lock)
            {
                return _SetNextSequenceCuePlayModeByType(seqNum, cueKind, playMode);
            }
        }

        /// <summary>
        /// The doIgnore flag goes through as is and applies to the next cue only.
        /// </summary>
        public static bool SetIgnoreNextSequenceCue(int seqNum, bool doIgnore)
        {
            lock (_lock)
            {
                return _SetIgnoreNextSequenceCue(seqNum, doIgnore);
            }
        }

        /// <summary>
        /// This is the kind-restricted form of SetIgnoreNextSequenceCue.
        /// </summary>
        public static bool SetIgnoreNextSequenceCueByType(int seqNum, int cueKind, bool doIgnore)
        {
            lock (_lock)
            {
                return _SetIgnoreNextSequenceCueByType(seqNum, cueKind, doIgnore);
            }
        }

        #endregion

        /// <summary>
        /// The out parameter is written by the callee while the lock is held, so the reported event
        /// value cannot be changed by another wrapper between the call and its return here.
        /// </summary>
        public static bool SetChannelEvents(int ctEvents, out int pEvents)
        {
            lock (_lock)
            {
                return _SetChannelEvents(ctEvents, out pEvents);
            }
        }

        /// <summary>
        /// This saves the currently loaded project and takes no arguments.
        /// </summary>
        public static bool SaveProject()
        {
            lock (_lock)
            {
                return _SaveProject();
            }
        }


        #region NEW Functions 3.X

        /// <summary>
        /// Unlike ToggleFullscreen, the desired state is passed explicitly as a bool.
        /// </summary>
        public static bool ChangeFullscreenStateById(int siteNum, bool enterFullscreen)
        {
            lock (_lock)
            {
                return _ChangeFullscreenStateById(siteNum, enterFullscreen);
            }
        }

        /// <summary>
        /// The site is picked by an IP string instead of a number.
        /// </summary>
        public static bool ChangeFullscreenStateByIp(string pIp, bool enterFullscreen)
        {
            lock (_lock)
            {
                return _ChangeFullscreenStateByIp(pIp, enterFullscreen);
            }
        }

        /// <summary>
        /// The width and height are forwarded as ints with no bounds check here.
        /// </summary>
        public static bool SetTextTextureSize(int dmxFolderId, int dmxId, int width, int height)
        {
            lock (_lock)
            {
                return _SetTextTextureSize(dmxFolderId, dmxId, width, height);
            }
        }

        /// <summary>
        /// The colour arrives as three separate ints, for example 255, 128, 0. No clamping to a
        /// channel range happens in this wrapper.
        /// </summary>
        public static bool SetTextProperties(int dmxFolderId, int dmxId, string pFont, int size, int style,
       int alignment, int colorRed, int colorGreen, int colorBlue)
        {
            lock (_lock)
            {
                return _SetTextProperties(dmxFolderId, dmxId, pFont, size, style, alignment, colorRed, colorGreen, colorBlue);
            }
        }

        /// <summary>
        /// This sets the centring flag for the text addressed by folder id and id pair.
        /// </summary>
        public static bool SetTextCenterOnTexture(int dmxFolderId, int dmxId, bool centerOnTexture)
        {
            lock (_lock)
            {
                return _SetTextCenterOnTexture(dmxFolderId, dmxId, centerOnTexture);
            }
        }

        /// <summary>
        /// This takes the same managed string as CreateTextInput and forwards it the same way.
        /// </summary>
        public static bool CreateTextInputWide(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _CreateTextInputWide(dmxFolderId, dmxId, pText);
            }
        }
        
        /// <summary>
        /// This is the counterpart of SetText, with an identical signature.
        /// </summary>
        public static bool SetTextWide(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetTextWide(dmxFolderId, dmxId, pText);
            }
        }

        /// <summary>
        /// The new IP is a string, forwarded without format checking.
        /// </summary>
        public static bool SetSiteIpById(int siteNum, string pIp)
        {
            lock (_lock)
            {
                return _SetSiteIpById(siteNum, pIp);
            }
        }

        /// <summary>
        /// This returns the callee's bool directly. A false result does not separate "not selected"
        /// from a failed call.
        /// </summary>
        public static bool IsLayerReallySelected(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _IsLayerReallySelected(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// The count and each later GetMediaInfo read are separate locked calls. Another thread can
        /// change the project between them unless the caller holds AutomationLockUnsafe across the
        /// whole loop.
        /// </summary>
        public static int GetNumMediaInProject()
        {
            lock (_lock)
            {
                return _GetNumMediaInProject();
            }
        }

        /// <summary>
        /// This returns a plain int count with no failure flag, like GetNumMediaInProject.
        /// </summary>
        public static int GetNumTreeItemsInProject()
        {
            lock (_lock)
            {
                return _GetNumTreeItemsInProject();
            }
        }

        /// <summary>
        /// The struct is filled by the callee under the lock. When the result is false, the out
        /// value should not be relied on, since this wrapper does not inspect it.
        /// </summary>
        public static bool GetMediaInfo(int index, out MediaStruct pMediaInfo)
        {
            lock (_lock)
            {
                return _GetMediaInfo(index, out pMediaInfo);
            }
        }
    

        #endregion
    }
}
