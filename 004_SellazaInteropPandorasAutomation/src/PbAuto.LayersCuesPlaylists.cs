/*
 * Exposes native automation entry points as public static methods of PbAuto. They cover media and
 * tree queries, sequence and clip timing, cues, layers, folders, input injection, encryption and
 * playlists. Each method enters a lock on the shared _lock object, calls the matching
 * underscore-prefixed function imported from NativeMethods with its arguments in the same order,
 * and returns that result or out value unchanged. The lock lets only one of these wrappers reach
 * the native layer at a time, and out parameters are filled before it is released. Only three
 * methods do more than forward: two turn an object out value into an int array, and one maps a
 * failed call to an ErrorCodes value.
 */
using System.Net.Sockets;
using static Sellaza.Interop.PandorasAutomation.NativeMethods;
using Newtonsoft.Json;
using System.Runtime.CompilerServices;

namespace Sellaza.Interop.PandorasAutomation
{
	public static partial class PbAuto
	{
        /// <summary>
        /// Reads media details by index into the MediaStruct1 layout and returns the native bool
        /// unchanged. Nothing here resets or checks pMediaInfo, so callers should test the result
        /// before reading the struct.
        /// </summary>
        public static bool GetMediaInfo1(int index, out MediaStruct1 pMediaInfo)
        {
            // The lock statement releases the monitor in a finally block, so a native call that
            // throws cannot leave every later wrapper in this class blocked on _lock.
            lock (_lock)
            {
                return _GetMediaInfo1(index, out pMediaInfo);
            }
        }

        /// <summary>
        /// Produces the same MediaStruct1 output as GetMediaInfo1 but is keyed by a tree item
        /// index. treeItemIndex is handed over untouched, and nothing here maps it to or from the
        /// index that GetMediaInfo1 takes.
        /// </summary>
        public static bool GetMediaInfoFromTreeItem(int treeItemIndex, out MediaStruct1 pMediaInfo)
        {
            lock (_lock)
            {
                return _GetMediaInfoFromTreeItem(treeItemIndex, out pMediaInfo);
            }
        }

        /// <summary>
        /// Fills a TreeItemStruct for the given index and passes the native success flag straight
        /// back to the caller.
        /// </summary>
        public static bool GetTreeItemInfo(int index, out TreeItemStruct pItemInfo)
        {
            lock (_lock)
            {
                return _GetTreeItemInfo(index, out pItemInfo);
            }
        }

        /// <summary>
        /// The count and each later GetDeviceTreeItemInfo read take the lock separately. Nothing
        /// here holds the device tree still between reading the count and fetching items, because
        /// the lock only covers one native call at a time.
        /// </summary>
        public static int GetNumTreeItemsInDeviceTree()
        {
            lock (_lock)
            {
                return _GetNumTreeItemsInDeviceTree();
            }
        }
        
        /// <summary>
        /// Fills a DeviceTreeItemStruct for one index. There is no bounds check against
        /// GetNumTreeItemsInDeviceTree here, so an out-of-range index is judged only by the native
        /// call's return value.
        /// </summary>
        public static bool GetDeviceTreeItemInfo(int index, out DeviceTreeItemStruct pItemInfo)
        {
            lock (_lock)
            {
                return _GetDeviceTreeItemInfo(index, out pItemInfo);
            }
        }

		/// <summary>
		/// Returns the transport mode as a raw int. No enum mapping or validation happens in this
		/// wrapper, so callers interpret the code themselves.
		/// </summary>
		public static int GetSequenceTransportMode(int seqNum)
		{
            lock (_lock)
            {
                return _GetSequenceTransportMode(seqNum);
            }
		}

		/// <summary>
		/// Writes the current time of sequence seqNum into a TimeStruct. The bool says whether the
		/// native call succeeded, and the struct should only be trusted when it is true.
		/// </summary>
		public static bool GetSequenceTime(int seqNum, out TimeStruct pTime)
		{
            lock (_lock)
            {
                return _GetSequenceTime(seqNum, out pTime);
            }
		}

		/// <summary>
		/// A clip is addressed by the triple site, device and sequence, and all three are forwarded
		/// in that order. Swapping two of them still compiles because they are all int.
		/// </summary>
		public static bool GetClipRemainingTime(int siteNum, int deviceNum, int seqNum, out TimeStruct pTime)
		{
            lock (_lock)
            {
                return _GetClipRemainingTime(siteNum, deviceNum, seqNum, out pTime);
            }
		}

		/// <summary>
		/// The public name carries a Seq prefix but forwards to _SetClipLockToTime. The time comes
		/// as four parts, for example 0 hours, 1 minute, 30 seconds and 12 frames. These reach the
		/// native call unchanged, with no range check or normalising here, so 90 seconds is not
		/// rewritten as 1 minute 30.
		/// </summary>
		public static bool SeqSetClipLockToTime(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, bool isLock)
		{
            lock (_lock)
            {
                return _SetClipLockToTime(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, isLock);
            }
		}

		/// <summary>
		/// Same addressing as SeqSetClipLockToTime but takes no time parts. Only the isLock flag
		/// travels with the site, device and sequence numbers.
		/// </summary>
		public static bool SeqSetClipAtNowTimeLockToTime(int siteNum, int deviceNum, int seqNum, bool isLock)
		{
            lock (_lock)
            {
                return _SetClipAtNowTimeLockToTime(siteNum, deviceNum, seqNum, isLock);
            }
		}

		/// <summary>
		/// Forwards to _SetClipLoop, which lacks the Seq prefix of the public name. The argument
		/// order is the address, then hours, minutes, seconds, frames, then the loop flag.
		/// </summary>
		public static bool SeqSetClipLoop(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, bool loop)
		{
            lock (_lock)
            {
                return _SetClipLoop(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, loop);
            }
		}

		/// <summary>
		/// The AtNowTime variant of SeqSetClipLoop: it has no time parts, and loop is the only
		/// value sent besides the address.
		/// </summary>
		public static bool SeqSetClipAtNowTimeLoop(int siteNum, int deviceNum, int seqNum, bool loop)
		{
            lock (_lock)
            {
                return _SetClipAtNowTimeLoop(siteNum, deviceNum, seqNum, loop);
            }
		}

		/// <summary>
		/// Writes the time left until the next cue of sequence seqNum into pTime and returns the
		/// native success flag.
		/// </summary>
		public static bool GetRemainingTimeUntilNextCue(int seqNum, out TimeStruct pTime)
		{
            lock (_lock)
            {
                return _GetRemainingTimeUntilNextCue(seqNum, out pTime);
            }
		}

		/// <summary>
		/// Like GetRemainingTimeUntilNextCue but filtered by cueKind. cueKind is a plain int here,
		/// not checked against any set of values.
		/// </summary>
		public static bool GetRemainingTimeUntilNextCueByType(int seqNum, int cueKind, out TimeStruct pTime)
		{
            lock (_lock)
            {
                return _GetRemainingTimeUntilNextCueByType(seqNum, cueKind, out pTime);
            }
		}

		/// <summary>
		/// Returns the native count of selected layers. A later GetSelectedLayer call locks again
		/// on its own, so the selection can change between the two calls.
		/// </summary>
		public static int GetNumSelectedLayers()
		{
            lock (_lock)
            {
                return _GetNumSelectedLayers();
            }
		}

		/// <summary>
		/// layerIndex is forwarded unchecked. Whether it falls within the count from
		/// GetNumSelectedLayers shows up only in the bool result.
		/// </summary>
		public static bool GetSelectedLayer(int layerIndex, out LayerStruct layerInfo)
		{
            lock (_lock)
            {
                return _GetSelectedLayer(layerIndex, out layerInfo);
            }
		}

		/// <summary>
		/// pName is passed to the native call as given, with no null or empty check in this
		/// wrapper.
		/// </summary>
		public static bool AddFolderToProject(string pName)
		{
            lock (_lock)
            {
                return _AddFolderToProject(pName);
            }
		}

		/// <summary>
		/// Differs from AddFolderToProject only in the native function it reaches. Which one to
		/// call decides how an existing folder of the same name is handled on the native side.
		/// </summary>
		public static bool AddFolderToProjectIfNotExists(string pName)
		{
            lock (_lock)
            {
                return _AddFolderToProjectIfNotExists(pName);
            }
		}

		/// <summary>
		/// Both arguments are strings, pName first and pFolderRoot second. Swapping them compiles
		/// without complaint, so keep the order when editing callers.
		/// </summary>
		public static bool AddFolderToProjectPath(string pName, string pFolderRoot)
		{
            lock (_lock)
            {
                return _AddFolderToProjectPath(pName, pFolderRoot);
            }
		}

		/// <summary>
		/// Places the new folder under a tree item chosen by its integer id rather than by a path
		/// string.
		/// </summary>
		public static bool AddFolderToTreeItem(string pName, int treeItemId)
		{
            lock (_lock)
            {
                return _AddFolderToTreeItem(pName, treeItemId);
            }
		}

		/// <summary>
		/// Takes a folder path, not a bare name, and returns the native success flag unchanged.
		/// </summary>
		public static bool RemoveFolderFromProject(string pFolderPath)
		{
            lock (_lock)
            {
                return _RemoveFolderFromProject(pFolderPath);
            }
		}

		/// <summary>
		/// selectionMode is an int code forwarded unchanged for the device given by siteNum and
		/// deviceNum.
		/// </summary>
		public static bool SetDeviceSelection(int siteNum, int deviceNum, int selectionMode)
		{
            lock (_lock)
            {
                return _SetDeviceSelection(siteNum, deviceNum, selectionMode);
            }
		}

		/// <summary>
		/// Group counterpart of SetDeviceSelection: one group id replaces the site and device pair,
		/// and selectionMode is forwarded the same way.
		/// </summary>
		public static bool SetGroupSelection(int groupId, int selectionMode)
		{
            lock (_lock)
            {
                return _SetGroupSelection(groupId, selectionMode);
            }
		}

		/// <summary>
		/// Selects a sequence by id and returns the native flag.
		/// </summary>
		public static bool SelectSequence(int seqId)
		{
            lock (_lock)
            {
                return _SelectSequence(seqId);
            }
		}

		/// <summary>
		/// Binds controller fader faderId to sequence seqNum. Both values are forwarded with no
		/// range check here.
		/// </summary>
		public static bool SetSellazaControllerFaderMapping(int faderId, int seqNum)
		{
            lock (_lock)
            {
                return _SetSellazaControllerFaderMapping(faderId, seqNum);
            }
		}

		/// <summary>
		/// Binds a controller cue button to the cue cueId within sequence seqNum, in that argument
		/// order.
		/// </summary>
		public static bool SetSellazaControllerCueMapping(int cueBtnId, int seqNum, int cueId)
		{
            lock (_lock)
            {
                return _SetSellazaControllerCueMapping(cueBtnId, seqNum, cueId);
            }
		}

		/// <summary>
		/// The caller supplies cueId itself. Arguments go out as sequence, cue id, hours, minutes,
		/// seconds, frames, name and cue kind, so a cue at 0:00:10 frame 5 is sent as 0, 0, 10, 5
		/// between cueId and pName.
		/// </summary>
		public static bool AddCue(int seqNum, int cueId, int hours, int minutes, int seconds, int frames, string pName, int cueKindId)
		{
            lock (_lock)
            {
                return _AddCue(seqNum, cueId, hours, minutes, seconds, frames, pName, cueKindId);
            }
		}

		/// <summary>
		/// Removes one cue chosen by seqNum and cueId. The bool result reports whether the native
		/// call succeeded.
		/// </summary>
		public static bool RemoveCueById(int seqNum, int cueId)
		{
            lock (_lock)
            {
                return _RemoveCueById(seqNum, cueId);
            }
		}

		/// <summary>
		/// Clears every cue of sequence seqNum in one native call rather than looping over
		/// RemoveCueById.
		/// </summary>
		public static bool RemoveAllCues(int seqNum)
		{
            lock (_lock)
            {
                return _RemoveAllCues(seqNum);
            }
		}

		/// <summary>
		/// Renames the cue given by seqNum and cueId. The new name string is passed through with no
		/// check here.
		/// </summary>
		public static bool RenameCue(int seqNum, int cueId, string pName)
		{
            lock (_lock)
            {
                return _RenameCue(seqNum, cueId, pName);
            }
		}

		/// <summary>
		/// pName is produced by the native call and returned as is. Callers should read it only
		/// when the result is true.
		/// </summary>
		public static bool GetCueName(int seqNum, int cueId, out string pName)
		{
            lock (_lock)
            {
                return _GetCueName(seqNum, cueId, out pName);
            }
		}

		/// <summary>
		/// Returns the int the native call produces for the new layer. Any meaning, such as an id
		/// or a failure value, is left to the caller.
		/// </summary>
		public static int AddGraphicLayer(int siteId)
		{
            lock (_lock)
            {
                return _AddGraphicLayer(siteId);
            }
		}

		/// <summary>
		/// The same as AddGraphicLayer, except that the caller also chooses deviceId.
		/// </summary>
		public static int AddGraphicLayerWithId(int siteId, int deviceId)
		{
            lock (_lock)
            {
                return _AddGraphicLayerWithId(siteId, deviceId);
            }
		}

		public static int AddVideoLayer(int siteId)
		{
            lock (_lock)
            {
                return _AddVideoLayer(siteId);
            }
		}

		/// <summary>
		/// Generic form of the add-layer calls: layerKind is an int code forwarded unchanged.
		/// </summary>
		public static int AddLayer(int siteId, int layerKind)
		{
            lock (_lock)
            {
                return _AddLayer(siteId, layerKind);
            }
		}

		public static bool RemoveGraphicLayer(int siteId, int layerId)
		{
            lock (_lock)
            {
                return _RemoveGraphicLayer(siteId, layerId);
            }
		}

		public static bool RemoveVideoLayer(int siteId, int layerId)
		{
            lock (_lock)
            {
                return _RemoveVideoLayer(siteId, layerId);
            }
		}

		/// <summary>
		/// Generic removal, taking the same site and layer pair as RemoveGraphicLayer and
		/// RemoveVideoLayer.
		/// </summary>
		public static bool RemoveLayer(int siteId, int layerId)
		{
            lock (_lock)
            {
                return _RemoveLayer(siteId, layerId);
            }
		}

		/// <summary>
		/// One of only two wrappers that reshape native output, turning the untyped id list into an
		/// int array.
		/// </summary>
		public static bool GetSequenceIds(out int[] seqIds, out int pNumIds)
		{
            lock (_lock)
            {
                // The native call hands the ids back as an untyped object, together with a
                // separate count in pNumIds.
                var ret = _GetSequenceIds(out object _seqIds, out pNumIds);
                // The cast runs only on success. On failure seqIds becomes an empty array, but
                // pNumIds keeps whatever the native call wrote, so the two can disagree. If the
                // object is not an int array, InvalidCastException is thrown, and the lock is
                // still released.
                seqIds = ret ? (int[])_seqIds : new int[0];
                return ret;
            }
		}

		/// <summary>
		/// Writes the name of sequence seqId into seqName and returns the native success flag.
		/// </summary>
		public static bool GetSequenceName(int seqId, out string seqName)
		{
            lock (_lock)
            {
                return _GetSequenceName(seqId, out seqName);
            }
		}

		/// <summary>
		/// seqIds is declared as object but always receives an int array here, either the cast
		/// native list or an empty one, so callers must cast it back to int[].
		/// </summary>
		public static bool GetSequencesLayerIsVisibleFor(int siteNum, int deviceNum, out object seqIds, out int pNumIds)
		{
            lock (_lock)
            {
                var ret = _GetSequencesLayerIsVisibleFor(siteNum, deviceNum, out object _seqIds, out pNumIds);
                seqIds = ret ? (int[])_seqIds : new int[0];
                return ret;
            }
		}

		/// <summary>
		/// Returns an int rather than a bool, although the matching setter takes a bool. Callers
		/// interpret the returned code themselves.
		/// </summary>
		public static int GetLayerIsVisibleInSequence(int siteNum, int deviceNum, int seqNum)
		{
            lock (_lock)
            {
                return _GetLayerIsVisibleInSequence(siteNum, deviceNum, seqNum);
            }
		}

		/// <summary>
		/// Sets whether the layer at siteNum and deviceNum shows in sequence seqNum, and returns
		/// the native flag.
		/// </summary>
		public static bool SetLayerIsVisibleInSequence(int siteNum, int deviceNum, int seqNum, bool isVisible)
		{
            lock (_lock)
            {
                return _SetLayerIsVisibleInSequence(siteNum, deviceNum, seqNum, isVisible);
            }
		}

		/// <summary>
		/// Switches backup mode on or off and returns the native success flag.
		/// </summary>
		public static bool BackupMode(bool enable)
		{
            lock (_lock)
            {
                return _BackupMode(enable);
            }
		}

		/// <summary>
		/// Applies view number viewNum and returns the native flag.
		/// </summary>
		public static bool ApplyView(int viewNum)
		{
            lock (_lock)
            {
                return _ApplyView(viewNum);
            }
		}

		public static bool SetSpareFromSpread(int siteId, bool spareFromSpread)
		{
            lock (_lock)
            {
                return _SetSpareFromSpread(siteId, spareFromSpread);
            }
		}

		/// <summary>
		/// Returns its data in ParamResStruct. GetParamMedia1 fills the ParamResStruct1 layout for
		/// the same arguments, so pick the variant whose struct the caller reads.
		/// </summary>
		public static bool GetParamMedia(int siteNum, int deviceNum, string pParamName, out ParamResStruct pInfo)
		{
            lock (_lock)
            {
                return _GetParamMedia(siteNum, deviceNum, pParamName, out pInfo);
            }
		}

		public static bool GetParamMedia1(int siteNum, int deviceNum, string pParamName, out ParamResStruct1 pInfo)
		{
            lock (_lock)
            {
                return _GetParamMedia1(siteNum, deviceNum, pParamName, out pInfo);
            }
		}

		/// <summary>
		/// The object counterpart of GetParamMedia, using the same site, device and parameter name
		/// and the same struct pairing with its 1 variant.
		/// </summary>
		public static bool GetParamObject(int siteNum, int deviceNum, string pParamName, out ParamResStruct pInfo)
		{
            lock (_lock)
            {
                return _GetParamObject(siteNum, deviceNum, pParamName, out pInfo);
            }
		}

		public static bool GetParamObject1(int siteNum, int deviceNum, string pParamName, out ParamResStruct1 pInfo)
		{
            lock (_lock)
            {
                return _GetParamObject1(siteNum, deviceNum, pParamName, out pInfo);
            }
		}

		/// <summary>
		/// Adds the media at pMediaPath to site siteNum and reports the result in a ParamResStruct,
		/// together with the native bool.
		/// </summary>
		public static bool AddMediaIncrementID(string pMediaPath, int siteNum, out ParamResStruct pInfo)
		{
            lock (_lock)
            {
                return _AddMediaIncrementID(pMediaPath, siteNum, out pInfo);
            }
		}

		/// <summary>
		/// The transport mode comes back through an out int, not as the return value as in
		/// GetSequenceTransportMode, so the bool carries success.
		/// </summary>
		public static bool GetMediaTransportMode(int siteNum, int deviceNum, out int pTransportMode)
		{
            lock (_lock)
            {
                return _GetMediaTransportMode(siteNum, deviceNum, out pTransportMode);
            }
		}

		/// <summary>
		/// Writes transportMode as a raw int to the given site and device. No value is validated
		/// here.
		/// </summary>
		public static bool SetMediaTransportMode(int siteNum, int deviceNum, int transportMode)
		{
            lock (_lock)
            {
                return _SetMediaTransportMode(siteNum, deviceNum, transportMode);
            }
		}

		/// <summary>
		/// Checks one site; GetIsConnected takes no site number and makes a separate native call.
		/// </summary>
		public static bool IsSiteConnected(int siteNum)
		{
            lock (_lock)
            {
                return _IsSiteConnected(siteNum);
            }
		}

		/// <summary>
		/// Moves the layer one position up. The four move wrappers differ only in the native
		/// function they reach and take the same site and device pair.
		/// </summary>
		public static bool MoveLayerUp(int siteNum, int deviceNum)
		{
            lock (_lock)
            {
                return _MoveLayerUp(siteNum, deviceNum);
            }
		}

		public static bool MoveLayerDown(int siteNum, int deviceNum)
		{
            lock (_lock)
            {
                return _MoveLayerDown(siteNum, deviceNum);
            }
		}

		public static bool MoveLayerToFirstPosition(int siteNum, int deviceNum)
		{
            lock (_lock)
            {
                return _MoveLayerToFirstPosition(siteNum, deviceNum);
            }
		}

		public static bool MoveLayerToLastPosition(int siteNum, int deviceNum)
		{
            lock (_lock)
            {
                return _MoveLayerToLastPosition(siteNum, deviceNum);
            }
		}

		/// <summary>
		/// Sets a flag that GetEnableSellazaJogShuttle reads back. The two calls lock separately,
		/// so another thread may change the flag in between.
		/// </summary>
		public static bool SetEnableSellazaJogShuttle(bool enable)
		{
            lock (_lock)
            {
                return _SetEnableSellazaJogShuttle(enable);
            }
		}

		public static bool GetEnableSellazaJogShuttle()
		{
            lock (_lock)
            {
                return _GetEnableSellazaJogShuttle();
            }
		}

		/// <summary>
		/// The fader extension flag follows the same get and set pattern as the jog shuttle flag.
		/// </summary>
		public static bool SetEnableSellazaFaderExt(bool enable)
		{
            lock (_lock)
            {
                return _SetEnableSellazaFaderExt(enable);
            }
		}

		public static bool GetEnableSellazaFaderExt()
		{
            lock (_lock)
            {
                return _GetEnableSellazaFaderExt();
            }
		}

		/// <summary>
		/// Takes a bool, while IsTechCue below returns an int, so a read does not give back the
		/// same type that was written.
		/// </summary>
		public static bool SetIsTechCue(int seqNum, int cueId, bool isTechCue)
		{
            lock (_lock)
            {
                return _SetIsTechCue(seqNum, cueId, isTechCue);
            }
		}

		public static int IsTechCue(int seqNum, int cueId)
		{
            lock (_lock)
            {
                return _IsTechCue(seqNum, cueId);
            }
		}

		/// <summary>
		/// Time parts go out as hours, minutes, seconds and frames for cue cueId in sequence
		/// seqNum, with no normalising here.
		/// </summary>
		public static bool SetSequenceCueWaitTime(int seqNum, int cueId, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetSequenceCueWaitTime(seqNum, cueId, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// Same argument shape as SetSequenceCueWaitTime, but it reaches the jump target native
		/// call.
		/// </summary>
		public static bool SetSequenceCueJumpTargetTime(int seqNum, int cueId, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetSequenceCueJumpTargetTime(seqNum, cueId, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// jumpCount is forwarded unchecked, so zero or negative counts are judged only by the
		/// native side.
		/// </summary>
		public static bool SetSequenceCueJumpCount(int seqNum, int cueId, int jumpCount)
		{
            lock (_lock)
            {
                return _SetSequenceCueJumpCount(seqNum, cueId, jumpCount);
            }
		}

		/// <summary>
		/// Resets the trigger count of one cue, chosen by seqNum and cueId.
		/// </summary>
		public static bool ResetSequenceCueTriggerCount(int seqNum, int cueId)
		{
            lock (_lock)
            {
                return _ResetSequenceCueTriggerCount(seqNum, cueId);
            }
		}

		/// <summary>
		/// Returns an int code for the content at a DMX folder and id pair. The ByName variant
		/// takes a project path instead.
		/// </summary>
		public static int GetContentIsConsistent(int dmxFolderId, int dmxId)
		{
            lock (_lock)
            {
                return _GetContentIsConsistent(dmxFolderId, dmxId);
            }
		}

		public static int GetContentIsConsistentByName(string pProjectPath)
		{
            lock (_lock)
            {
                return _GetContentIsConsistentByName(pProjectPath);
            }
		}

		/// <summary>
		/// Returns the native int for the new sequence. CreateSequenceWithId lets the caller choose
		/// the id instead.
		/// </summary>
		public static int CreateSequence()
		{
            lock (_lock)
            {
                return _CreateSequence();
            }
		}

		public static int CreateSequenceWithId(int seqId)
		{
            lock (_lock)
            {
                return _CreateSequenceWithId(seqId);
            }
		}

		/// <summary>
		/// Removes sequence seqNum and returns the native flag.
		/// </summary>
		public static bool RemoveSequence(int seqNum)
		{
            lock (_lock)
            {
                return _RemoveSequence(seqNum);
            }
		}

		public static bool GetIsConnected()
		{
            lock (_lock)
            {
                return _GetIsConnected();
            }
		}

		/// <summary>
		/// eventType and the screen coordinates are forwarded unchanged. The FirstPass variant has
		/// the same arguments and differs only in the native function it calls.
		/// </summary>
		public static bool SendMouseInput(int siteNum, int deviceNum, int eventType, int screenPosX, int screenPosY)
		{
            lock (_lock)
            {
                return _SendMouseInput(siteNum, deviceNum, eventType, screenPosX, screenPosY);
            }
		}

		public static bool SendMouseInputFirstPass(int siteNum, int deviceNum, int eventType, int screenPosX, int screenPosY)
		{
            lock (_lock)
            {
                return _SendMouseInputFirstPass(siteNum, deviceNum, eventType, screenPosX, screenPosY);
            }
		}

		/// <summary>
		/// Sends a scroll amount to the given site and device, with no scaling or sign check here.
		/// </summary>
		public static bool SendMouseWheel(int siteNum, int deviceNum, int scrollValue)
		{
            lock (_lock)
            {
                return _SendMouseWheel(siteNum, deviceNum, scrollValue);
            }
		}

		/// <summary>
		/// touchId comes before touchType and the coordinates. All are int, so a swapped order
		/// would compile without any warning.
		/// </summary>
		public static bool SendTouchInput(int siteNum, int deviceNum, int touchId, int touchType, int screenPosX, int screenPosY)
		{
            lock (_lock)
            {
                return _SendTouchInput(siteNum, deviceNum, touchId, touchType, screenPosX, screenPosY);
            }
		}

		public static bool SendTouchInputFirstPass(int siteNum, int deviceNum, int touchId, int touchType, int screenPosX, int screenPosY)
		{
            lock (_lock)
            {
                return _SendTouchInputFirstPass(siteNum, deviceNum, touchId, touchType, screenPosX, screenPosY);
            }
		}

		/// <summary>
		/// Keyboard input is addressed by site only, without a device number, unlike the mouse and
		/// touch calls.
		/// </summary>
		public static bool SendKeyboardInput(int siteNum, int eventType, int keyCode)
		{
            lock (_lock)
            {
                return _SendKeyboardInput(siteNum, eventType, keyCode);
            }
		}

		/// <summary>
		/// Shows or hides the cursor in fullscreen for one site.
		/// </summary>
		public static bool SetShowCursorInFullscreen(int siteNum, bool showCursor)
		{
            lock (_lock)
            {
                return _SetShowCursorInFullscreen(siteNum, showCursor);
            }
		}

		/// <summary>
		/// Points the content at a DMX folder and id pair to pURL, which is passed as given.
		/// SetBrowserURLByName addresses the content by project path instead.
		/// </summary>
		public static bool SetBrowserURL(int dmxFolderId, int dmxId, string pURL)
		{
            lock (_lock)
            {
                return _SetBrowserURL(dmxFolderId, dmxId, pURL);
            }
		}

		public static bool SetBrowserURLByName(string pProjectPath, string pURL)
		{
            lock (_lock)
            {
                return _SetBrowserURLByName(pProjectPath, pURL);
            }
		}

		public static bool SetNodeOfSiteIsAudioClockMaster(int siteNum, bool isMaster)
		{
            lock (_lock)
            {
                return _SetNodeOfSiteIsAudioClockMaster(siteNum, isMaster);
            }
		}

		/// <summary>
		/// Forwards its flag, named isMaster here too, to the Leader native function. It is kept
		/// separate from SetNodeOfSiteIsAudioClockMaster, which reaches a different entry point.
		/// </summary>
		public static bool SetNodeOfSiteIsAudioClockLeader(int siteNum, bool isMaster)
		{
            lock (_lock)
            {
                return _SetNodeOfSiteIsAudioClockLeader(siteNum, isMaster);
            }
		}

		/// <summary>
		/// The only wrapper here that returns ErrorCodes instead of bool: success maps to
		/// ErrorCodes.None.
		/// </summary>
		public static ErrorCodes AddEncryptionKey(string pKey)
		{
            lock (_lock)
            {
                // GetLastError runs inside the same lock, so no other wrapper sharing _lock can
                // make a native call between the failed add and the error read.
                return _AddEncryptionKey(pKey) ? ErrorCodes.None : GetLastError();
            }
		}

		/// <summary>
		/// Returns the raw bool, unlike AddEncryptionKey. A caller that wants an error code must
		/// query it itself after this lock has been released.
		/// </summary>
		public static bool AddEncryptionPolicy(string pPolicy)
		{
            lock (_lock)
            {
                return _AddEncryptionPolicy(pPolicy);
            }
		}

		/// <summary>
		/// Turns input routing to layers on or off for one site. SetRouteInputToWidgetDesigner
		/// below is the equivalent for the widget designer.
		/// </summary>
		public static bool SetRouteInputToLayer(int siteNum, bool enable)
		{
            lock (_lock)
            {
                return _SetRouteInputToLayer(siteNum, enable);
            }
		}

		public static bool SetRouteInputToWidgetDesigner(int siteNum, bool enable)
		{
            lock (_lock)
            {
                return _SetRouteInputToWidgetDesigner(siteNum, enable);
            }
		}

		/// <summary>
		/// Enables or disables output outputNum of site siteNum for picking.
		/// </summary>
		public static bool EnableOutputForPicking(int siteNum, int outputNum, bool enable)
		{
            lock (_lock)
            {
                return _EnableOutputForPicking(siteNum, outputNum, enable);
            }
		}

		/// <summary>
		/// value is a double forwarded without clamping, so any range limit is applied by the
		/// native side.
		/// </summary>
		public static bool SetASIOMasterVolume(int siteNum, double value)
		{
            lock (_lock)
            {
                return _SetASIOMasterVolume(siteNum, value);
            }
		}

		/// <summary>
		/// newDmxFolderId and newDmxId are forwarded whatever setDmxIds says, so any ignoring of
		/// them is left to the native call.
		/// </summary>
		public static bool CreatePlaylist(bool setDmxIds, int newDmxFolderId, int newDmxId)
		{
            lock (_lock)
            {
                return _CreatePlaylist(setDmxIds, newDmxFolderId, newDmxId);
            }
		}

		/// <summary>
		/// Adds a string folder path before the shared setDmxIds, newDmxFolderId and newDmxId
		/// triple. The ByItemId form takes an int tree item id in that position.
		/// </summary>
		public static bool CreatePlaylistByPath(string pPlaylistFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
		{
            lock (_lock)
            {
                return _CreatePlaylistByPath(pPlaylistFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
		}

		public static bool CreatePlaylistByItemId(int playlistFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
		{
            lock (_lock)
            {
                return _CreatePlaylistByItemId(playlistFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
		}

		/// <summary>
		/// The FromFolder forms take a second location, the resource folder, right after the
		/// playlist folder, in both the path and item id variants.
		/// </summary>
		public static bool CreatePlaylistFromFolderByPath(string pPlaylistFolderPath, string pResourceFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
		{
            lock (_lock)
            {
                return _CreatePlaylistFromFolderByPath(pPlaylistFolderPath, pResourceFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
		}

		public static bool CreatePlaylistFromFolderByItemId(int playlistFolderItemId, int resourceFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
		{
            lock (_lock)
            {
                return _CreatePlaylistFromFolderByItemId(playlistFolderItemId, resourceFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
		}

		/// <summary>
		/// The WithName family repeats the CreatePlaylist variants with pName added last.
		/// </summary>
		public static bool CreatePlaylistWithName(bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
		{
            lock (_lock)
            {
                return _CreatePlaylistWithName(setDmxIds, newDmxFolderId, newDmxId, pName);
            }
		}

		public static bool CreatePlaylistWithNameByPath(string pPlaylistFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
		{
            lock (_lock)
            {
                return _CreatePlaylistWithNameByPath(pPlaylistFolderPath, setDmxIds, newDmxFolderId, newDmxId, pName);
            }
		}

		public static bool CreatePlaylistWithNameByItemId(int playlistFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
		{
            lock (_lock)
            {
                return _CreatePlaylistWithNameByItemId(playlistFolderItemId, setDmxIds, newDmxFolderId, newDmxId, pName);
            }
		}

		public static bool CreatePlaylistWithNameFromFolderByPath(string pPlaylistFolderPath, string pResourceFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
		{
            lock (_lock)
            {
                return _CreatePlaylistWithNameFromFolderByPath(pPlaylistFolderPath, pResourceFolderPath, setDmxIds, newDmxFolderId, newDmxId, pName);
            }
		}

		public static bool CreatePlaylistWithNameFromFolderByItemId(int playlistFolderItemId, int resourceFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
		{
            lock (_lock)
            {
                return _CreatePlaylistWithNameFromFolderByItemId(playlistFolderItemId, resourceFolderItemId, setDmxIds, newDmxFolderId, newDmxId, pName);
            }
		}

		/// <summary>
		/// Appends a resource to a playlist. The playlist pair comes first and the resource pair
		/// second; all four are int, so swapping the pairs compiles.
		/// </summary>
		public static bool PushBackPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int resourceDmxFolderId, int resourceDmxId)
		{
            lock (_lock)
            {
                return _PushBackPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, resourceDmxFolderId, resourceDmxId);
            }
		}

		/// <summary>
		/// The path form of PushBackPlaylistEntryByDmxId: playlist path first, then resource path.
		/// </summary>
		public static bool PushBackPlaylistEntryByPath(string pPlaylistPath, string pResourcePath)
		{
            lock (_lock)
            {
                return _PushBackPlaylistEntryByPath(pPlaylistPath, pResourcePath);
            }
		}

		/// <summary>
		/// Mixes addressing forms: the playlist is given by its DMX pair and the resource by a path
		/// string.
		/// </summary>
		public static bool PushBackPlaylistEntryByDmxIdAndResourcePath(int playlistDmxFolderId, int playlistDmxId, string pResourcePath)
		{
            lock (_lock)
            {
                return _PushBackPlaylistEntryByDmxIdAndResourcePath(playlistDmxFolderId, playlistDmxId, pResourcePath);
            }
		}

		public static bool PushBackPlaylistEntryByItemId(int playlistItemId, int resourceItemId)
		{
            lock (_lock)
            {
                return _PushBackPlaylistEntryByItemId(playlistItemId, resourceItemId);
            }
		}

		/// <summary>
		/// index is forwarded unchecked, and the native result decides what happens when it lies
		/// outside the playlist.
		/// </summary>
		public static bool InsertPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int resourceDmxFolderId, int resourceDmxId, int index)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, resourceDmxFolderId, resourceDmxId, index);
            }
		}

		public static bool InsertPlaylistEntryByPath(string pPlaylistPath, string pResourcePath, int index)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryByPath(pPlaylistPath, pResourcePath, index);
            }
		}

		public static bool InsertPlaylistEntryByItemId(int playlistItemId, int resourceItemId, int index)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryByItemId(playlistItemId, resourceItemId, index);
            }
		}

		/// <summary>
		/// After the index come four time values, each as hours, minutes, seconds and frames, in
		/// this order: duration, fade-out, in point and out point, then fadeFxId. A 10 second entry
		/// is therefore sent as 0, 0, 10, 0 right after index.
		/// </summary>
		public static bool InsertPlaylistEntryWithParametersByDmxId(int playlistDmxFolderId, int playlistDmxId, int resourceDmxFolderId, int resourceDmxId, int index, int durHours, int durMinutes, int durSeconds, int durFrames, int fadeOutHours, int fadeOutMinutes, int fadeOutSeconds, int fadeOutFrames, int inPointHours, int inPointMinutes, int inPointSeconds, int inPointFrames, int outPointHours, int outPointMinutes, int outPointSeconds, int outPointFrames, int fadeFxId)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryWithParametersByDmxId(playlistDmxFolderId, playlistDmxId, resourceDmxFolderId, resourceDmxId, index, durHours, durMinutes, durSeconds, durFrames, fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames, inPointHours, inPointMinutes, inPointSeconds, inPointFrames, outPointHours, outPointMinutes, outPointSeconds, outPointFrames, fadeFxId);
            }
		}

		/// <summary>
		/// The path form keeps the same order of time groups as the DMX form. Only the two
		/// addressing arguments at the front differ.
		/// </summary>
		public static bool InsertPlaylistEntryWithParametersByPath(string pPlaylistPath, string pResourcePath, int index, int durHours, int durMinutes, int durSeconds, int durFrames, int fadeOutHours, int fadeOutMinutes, int fadeOutSeconds, int fadeOutFrames, int inPointHours, int inPointMinutes, int inPointSeconds, int inPointFrames, int outPointHours, int outPointMinutes, int outPointSeconds, int outPointFrames, int fadeFxId)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryWithParametersByPath(pPlaylistPath, pResourcePath, index, durHours, durMinutes, durSeconds, durFrames, fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames, inPointHours, inPointMinutes, inPointSeconds, inPointFrames, outPointHours, outPointMinutes, outPointSeconds, outPointFrames, fadeFxId);
            }
		}

		/// <summary>
		/// The item id form follows the same layout again, with int tree item ids for the playlist
		/// and the resource.
		/// </summary>
		public static bool InsertPlaylistEntryWithParametersByItemId(int playlistItemId, int resourceItemId, int index, int durHours, int durMinutes, int durSeconds, int durFrames, int fadeOutHours, int fadeOutMinutes, int fadeOutSeconds, int fadeOutFrames, int inPointHours, int inPointMinutes, int inPointSeconds, int inPointFrames, int outPointHours, int outPointMinutes, int outPointSeconds, int outPointFrames, int fadeFxId)
		{
            lock (_lock)
            {
                return _InsertPlaylistEntryWithParametersByItemId(playlistItemId, resourceItemId, index, durHours, durMinutes, durSeconds, durFrames, fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames, inPointHours, inPointMinutes, inPointSeconds, inPointFrames, outPointHours, outPointMinutes, outPointSeconds, outPointFrames, fadeFxId);
            }
		}

		/// <summary>
		/// Removes the entry at index from the playlist given by its DMX pair and returns the
		/// native flag.
		/// </summary>
		public static bool RemovePlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int index)
		{
            lock (_lock)
            {
                return _RemovePlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, index);
            }
		}

		public static bool RemovePlaylistEntryByPath(string pPlaylistPath, int index)
		{
            lock (_lock)
            {
                return _RemovePlaylistEntryByPath(pPlaylistPath, index);
            }
		}

		public static bool RemovePlaylistEntryByItemId(int playlistItemId, int index)
		{
            lock (_lock)
            {
                return _RemovePlaylistEntryByItemId(playlistItemId, index);
            }
		}

		/// <summary>
		/// Returns the entry count as an int straight from the native call, with no failure value
		/// added in this wrapper.
		/// </summary>
		public static int GetPlaylistSizeByDmxId(int playlistDmxFolderId, int playlistDmxId)
		{
            lock (_lock)
            {
                return _GetPlaylistSizeByDmxId(playlistDmxFolderId, playlistDmxId);
            }
		}

		public static int GetPlaylistSizeByPath(string pPlaylistPath)
		{
            lock (_lock)
            {
                return _GetPlaylistSizeByPath(pPlaylistPath);
            }
		}

		public static int GetPlaylistSizeByItemId(int playlistItemId)
		{
            lock (_lock)
            {
                return _GetPlaylistSizeByItemId(playlistItemId);
            }
		}

		/// <summary>
		/// entryIndex chooses the entry, and its data is written into a PlaylistEntryStruct. Check
		/// the bool before reading the struct.
		/// </summary>
		public static bool GetPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo)
		{
            lock (_lock)
            {
                return _GetPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, entryIndex, out pPlaylistEntryInfo);
            }
		}

		public static bool GetPlaylistEntryByPath(string pPlaylistPath, int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo)
		{
            lock (_lock)
            {
                return _GetPlaylistEntryByPath(pPlaylistPath, entryIndex, out pPlaylistEntryInfo);
            }
		}

		public static bool GetPlaylistEntryByItemId(int playlistItemId, int entryIndex, out PlaylistEntryStruct pPlaylistEntryInfo)
		{
            lock (_lock)
            {
                return _GetPlaylistEntryByItemId(playlistItemId, entryIndex, out pPlaylistEntryInfo);
            }
		}

		/// <summary>
		/// Moves the entry at index to newIndex. Both are forwarded unchecked, and an out-of-range
		/// position shows only in the result.
		/// </summary>
		public static bool SetPlayListEntryIndexByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int newIndex)
		{
            lock (_lock)
            {
                return _SetPlayListEntryIndexByDmxId(playlistDmxFolderId, playlistDmxId, index, newIndex);
            }
		}

		public static bool SetPlayListEntryIndexByPath(string pPlaylistPath, int index, int newIndex)
		{
            lock (_lock)
            {
                return _SetPlayListEntryIndexByPath(pPlaylistPath, index, newIndex);
            }
		}

		public static bool SetPlayListEntryIndexByItemId(int playlistItemId, int index, int newIndex)
		{
            lock (_lock)
            {
                return _SetPlayListEntryIndexByItemId(playlistItemId, index, newIndex);
            }
		}

		/// <summary>
		/// Sets the duration of the entry at index as hours, minutes, seconds and frames, for
		/// example 0, 0, 5, 0 for five seconds.
		/// </summary>
		public static bool SetPlayListEntryDurationByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryDurationByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryDurationByPath(string pPlaylistPath, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryDurationByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryDurationByItemId(int playlistItemId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryDurationByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// The fade-out setters follow the duration setters exactly, with the same three addressing
		/// forms and the same four time parts.
		/// </summary>
		public static bool SetPlayListEntryFadeOutTimeByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryFadeOutTimeByPath(string pPlaylistPath, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryFadeOutTimeByItemId(int playlistItemId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// Sets the in point of one entry. The time parts are not checked against the out point
		/// here, so their consistency is left to the native side.
		/// </summary>
		public static bool SetPlayListEntryInPointByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryInPointByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryInPointByPath(string pPlaylistPath, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryInPointByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryInPointByItemId(int playlistItemId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryInPointByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// Sets the out point of one entry, with the same addressing and time layout as the in
		/// point setters.
		/// </summary>
		public static bool SetPlayListEntryOutPointByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
		}

		public static bool SetPlayListEntryOutPointByPath(string pPlaylistPath, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
		}

		/// <summary>
		/// The last item id setter follows the same pattern: playlistItemId, then index, then
		/// hours, minutes, seconds and frames.
		/// </summary>
		public static bool SetPlayListEntryOutPointByItemId(int playlistItemId, int index, int hours, int minutes, int seconds, int frames)
		{
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
		}
	}
}
