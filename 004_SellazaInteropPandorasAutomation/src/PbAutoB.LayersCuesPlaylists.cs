/*
 * Gives one thread-serialized entry point for each operation on layers, cues, sequences,
 * playlists, project folders, device selection, input forwarding and media parameters. Every
 * public method takes the class-wide static _lock. While holding it, the method passes its
 * arguments unchanged to the matching underscore-prefixed member and returns that member's result.
 * Only one of these calls can run at a time across all threads, so callers never coordinate access
 * themselves. Three methods do more than forward: GetSequenceIds and GetSequencesLayerIsVisibleFor
 * turn an object out-value into an int array, and AddEncryptionKey maps its bool result onto
 * ErrorCodes.
 */
using System;


namespace Sellaza.Interop.PandorasAutomation
{
    static public partial class PbAutoB
    {
        #region Public Functions

        /// <summary>
        /// The underscored call fills pMediaInfo, and its bool result comes back unchanged. The
        /// wrapper never inspects that result, so on false pMediaInfo holds whatever the
        /// underscored call wrote.
        /// </summary>
        public static bool GetMediaInfo1(int index, out MediaStruct1 pMediaInfo)
        {
            // _lock is static and shared by every wrapper in the class, so a second thread
            // entering any of them blocks here until this call returns. C# locks are reentrant, so
            // a wrapper called again on the same thread while the lock is held does not deadlock.
            lock (_lock)
            {
                return _GetMediaInfo1(index, out pMediaInfo);
            }
        }

        /// <summary>
        /// Same output shape as GetMediaInfo1, but the lookup is keyed by a tree item index instead
        /// of a media index. Result and out value pass through without inspection.
        /// </summary>
        public static bool GetMediaInfoFromTreeItem(int treeItemIndex, out MediaStruct1 pMediaInfo)
        {
            lock (_lock)
            {
                return _GetMediaInfoFromTreeItem(treeItemIndex, out pMediaInfo);
            }
        }

        /// <summary>
        /// The index reaches the underscored call as is, with no bounds check. Deciding whether an
        /// index is valid is left entirely to its bool result.
        /// </summary>
        public static bool GetTreeItemInfo(int index, out TreeItemStruct pItemInfo)
        {
            lock (_lock)
            {
                return _GetTreeItemInfo(index, out pItemInfo);
            }
        }

        /// <summary>
        /// The count is read under the lock, but the lock is released before the caller uses it. If
        /// another thread changes the tree between this call and a later GetDeviceTreeItemInfo, the
        /// count can be stale.
        /// </summary>
        public static Int32 GetNumTreeItemsInDeviceTree()
        {
            lock (_lock)
            {
                return _GetNumTreeItemsInDeviceTree();
            }
        }

        /// <summary>
        /// Each index is looked up in its own locked call. Walking the whole device tree therefore
        /// takes several separate lock acquisitions, and the tree is not frozen between them.
        /// </summary>
        public static bool GetDeviceTreeItemInfo(int index, out DeviceTreeItemStruct pItemInfo)
        {
            lock (_lock)
            {
                return _GetDeviceTreeItemInfo(index, out pItemInfo);
            }
        }

        /// <summary>
        /// The mode comes back as a raw int, not mapped to any enum here. Callers must interpret
        /// the number by the underscored call's conventions.
        /// </summary>
        public static int GetSequenceTransportMode(int seqNum)
        {
            lock (_lock)
            {
                return _GetSequenceTransportMode(seqNum);
            }
        }

        /// <summary>
        /// seqNum alone selects the sequence. pTime is filled by the underscored call, with no
        /// conversion or normalization in this wrapper.
        /// </summary>
        public static bool GetSequenceTime(int seqNum, out TimeStruct pTime)
        {
            lock (_lock)
            {
                return _GetSequenceTime(seqNum, out pTime);
            }
        }

        /// <summary>
        /// siteNum and deviceNum select the clip's layer and seqNum the sequence. All three reach
        /// the underscored call unchecked, and pTime is returned as written there.
        /// </summary>
        public static bool GetClipRemainingTime(int siteNum, int deviceNum, int seqNum, out TimeStruct pTime)
        {
            lock (_lock)
            {
                return _GetClipRemainingTime(siteNum, deviceNum, seqNum, out pTime);
            }
        }

        /// <summary>
        /// Forwards to _SetClipLockToTime despite the Seq prefix on the public name. The four time
        /// fields are separate ints with no range check or carry here, so 0 h, 0 m, 90 s, 0 f
        /// reaches the underscored call as 90 seconds, not 1 minute 30.
        /// </summary>
        public static bool SeqSetClipLockToTime(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, bool isLock)
        {
            lock (_lock)
            {
                return _SetClipLockToTime(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, isLock);
            }
        }

        /// <summary>
        /// Same target as SeqSetClipLockToTime but without the four time fields. No time value is
        /// computed in this wrapper, so the time used is decided entirely by the underscored call.
        /// </summary>
        public static bool SeqSetClipAtNowTimeLockToTime(int siteNum, int deviceNum, int seqNum, bool isLock)
        {
            lock (_lock)
            {
                return _SetClipAtNowTimeLockToTime(siteNum, deviceNum, seqNum, isLock);
            }
        }

        /// <summary>
        /// The time fields follow the same rule as SeqSetClipLockToTime: no validation or carry
        /// between hours, minutes, seconds and frames. The loop flag is forwarded as given.
        /// </summary>
        public static bool SeqSetClipLoop(int siteNum, int deviceNum, int seqNum, int hours, int minutes, int seconds, int frames, bool loop)
        {
            lock (_lock)
            {
                return _SetClipLoop(siteNum, deviceNum, seqNum, hours, minutes, seconds, frames, loop);
            }
        }

        /// <summary>
        /// The loop counterpart of SeqSetClipAtNowTimeLockToTime. No time is passed or calculated
        /// here.
        /// </summary>
        public static bool SeqSetClipAtNowTimeLoop(int siteNum, int deviceNum, int seqNum, bool loop)
        {
            lock (_lock)
            {
                return _SetClipAtNowTimeLoop(siteNum, deviceNum, seqNum, loop);
            }
        }

        /// <summary>
        /// Considers every cue regardless of kind. GetRemainingTimeUntilNextCueByType is the
        /// variant that filters by kind.
        /// </summary>
        public static bool GetRemainingTimeUntilNextCue(int seqNum, out TimeStruct pTime)
        {
            lock (_lock)
            {
                return _GetRemainingTimeUntilNextCue(seqNum, out pTime);
            }
        }

        /// <summary>
        /// cueKind is a raw int that goes through without mapping. Its accepted values are defined
        /// only by the underscored call.
        /// </summary>
        public static bool GetRemainingTimeUntilNextCueByType(int seqNum, int cueKind, out TimeStruct pTime)
        {
            lock (_lock)
            {
                return _GetRemainingTimeUntilNextCueByType(seqNum, cueKind, out pTime);
            }
        }

        /// <summary>
        /// Counts the current layer selection. The selection can change once the lock is released,
        /// so a later GetSelectedLayer loop may see a different set.
        /// </summary>
        public static int GetNumSelectedLayers()
        {
            lock (_lock)
            {
                return _GetNumSelectedLayers();
            }
        }

        /// <summary>
        /// layerIndex indexes the selected-layer set, not a site or device number. It is not
        /// range-checked here.
        /// </summary>
        public static bool GetSelectedLayer(int layerIndex, out LayerStruct layerInfo)
        {
            lock (_lock)
            {
                return _GetSelectedLayer(layerIndex, out layerInfo);
            }
        }


        /// <summary>
        /// pName is not null-checked or trimmed. Any value, including null, goes straight to the
        /// underscored call.
        /// </summary>
        public static bool AddFolderToProject(string pName)
        {
            lock (_lock)
            {
                return _AddFolderToProject(pName);
            }
        }

        /// <summary>
        /// Differs from AddFolderToProject only in which underscored member it calls. Any existence
        /// check happens there, not in this wrapper.
        /// </summary>
        public static bool AddFolderToProjectIfNotExists(string pName)
        {
            lock (_lock)
            {
                return _AddFolderToProjectIfNotExists(pName);
            }
        }

        /// <summary>
        /// pFolderRoot names the parent path and pName the new folder. Both strings are forwarded
        /// untouched.
        /// </summary>
        public static bool AddFolderToProjectPath(string pName, string pFolderRoot)
        {
            lock (_lock)
            {
                return _AddFolderToProjectPath(pName, pFolderRoot);
            }
        }

        /// <summary>
        /// Uses a tree item id as the parent instead of a path string. The id is passed without any
        /// lookup here.
        /// </summary>
        public static bool AddFolderToTreeItem(string pName, int treeItemId)
        {
            lock (_lock)
            {
                return _AddFolderToTreeItem(pName, treeItemId);
            }
        }

        /// <summary>
        /// Takes a full folder path rather than a bare name, forwarded as is.
        /// </summary>
        public static bool RemoveFolderFromProject(string pFolderPath)
        {
            lock (_lock)
            {
                return _RemoveFolderFromProject(pFolderPath);
            }
        }

        /// <summary>
        /// Select/ or display a device
        /// </summary>
        /// <param name="siteNum">The desired site (SiteNumber)</param>
        /// <param name="deviceNum">The desired device (DmxId)</param>
        /// <param name="selectionMode">The way how to select or display the device
        ///      0 -> select device,
        ///      1 -> show Media device in GUI,
        ///      2 -> MIDI selection of device
        /// </param>
        /// <returns>True if successful, otherwise false. 
        /// GetSuccess and GetErrorCode can be used to find out what went wrong if the return value was false.</returns>
        public static bool SetDeviceSelection(int siteNum, int deviceNum, int selectionMode)
        {
            // selectionMode is not validated here, so a value outside the documented set still
            // reaches the underscored call, which alone reports failure.
            lock (_lock)
            {
                return _SetDeviceSelection(siteNum, deviceNum, selectionMode);
            }
        }

        /// <summary>
        /// Group counterpart of SetDeviceSelection. groupId and selectionMode are passed through
        /// without checks.
        /// </summary>
        public static bool SetGroupSelection(int groupId, int selectionMode)
        {
            lock (_lock)
            {
                return _SetGroupSelection(groupId, selectionMode);
            }
        }

        /// <summary>
        /// Locked forward with no extra logic. seqId is used as given.
        /// </summary>
        public static bool SelectSequence(int seqId)
        {
            lock (_lock)
            {
                return _SelectSequence(seqId);
            }
        }

        /// <summary>
        /// Set the association between a fader on the pandoras box controller and a sequence
        /// </summary>
        /// <param name="faderId">The desired fader id, valid ids 0 -> 8</param>
        /// <param name="seqNum">The sequence id, found in Sequence.Number</param>
        /// <returns>True if successful, otherwise false. 
        /// GetSuccess and GetErrorCode can be used to find out what went wrong if the return value was false.</returns>
        public static bool SetSellazaControllerFaderMapping(int faderId, int seqNum)
        {
            // The documented fader range is not enforced in this wrapper. An out-of-range faderId
            // is left to the underscored call to handle.
            lock (_lock)
            {
                return _SetSellazaControllerFaderMapping(faderId, seqNum);
            }
        }

        /// <summary>
        /// Set the association between a cue button on the pandoras box controller and a cue
        /// </summary>
        /// <param name="cueBtnId">The desired cue button id, valid ids 0 -> 23</param>
        /// <param name="seqNum">The sequence id, found in Sequence.Number</param>
        /// <param name="cueId">The cue id, found in Sequence.CueMap</param>
        /// <returns>True if successful, otherwise false. 
        /// GetSuccess and GetErrorCode can be used to find out what went wrong if the return value was false.</returns>
        public static bool SetSellazaControllerCueMapping(int cueBtnId, int seqNum, int cueId)
        {
            // The documented cue button range is likewise not checked here. All three ids reach
            // the underscored call unchanged.
            lock (_lock)
            {
                return _SetSellazaControllerCueMapping(cueBtnId, seqNum, cueId);
            }
        }

        /// <summary>
        /// The caller chooses cueId. The time fields are split ints with no carry between units,
        /// and cueKindId is a raw number forwarded without mapping.
        /// </summary>
        public static bool AddCue(int seqNum, int cueId, int hours, int minutes, int seconds, int frames, string pName, int cueKindId)
        {
            lock (_lock)
            {
                return _AddCue(seqNum, cueId, hours, minutes, seconds, frames, pName, cueKindId);
            }
        }

        /// <summary>
        /// Removes a single cue identified by sequence and cue id. Nothing is cached here, so no
        /// local state needs updating afterwards.
        /// </summary>
        public static bool RemoveCueById(int seqNum, int cueId)
        {
            lock (_lock)
            {
                return _RemoveCueById(seqNum, cueId);
            }
        }

        /// <summary>
        /// Acts on a whole sequence in one locked call. Cue removal is never split into several
        /// lock acquisitions by this wrapper.
        /// </summary>
        public static bool RemoveAllCues(int seqNum)
        {
            lock (_lock)
            {
                return _RemoveAllCues(seqNum);
            }
        }

        /// <summary>
        /// pName is forwarded without null or empty checks.
        /// </summary>
        public static bool RenameCue(int seqNum, int cueId, string pName)
        {
            lock (_lock)
            {
                return _RenameCue(seqNum, cueId, pName);
            }
        }

        /// <summary>
        /// pName is set by the underscored call. The wrapper does not replace a null string on
        /// failure.
        /// </summary>
        public static bool GetCueName(int seqNum, int cueId, out string pName)
        {
            lock (_lock)
            {
                return _GetCueName(seqNum, cueId, out pName);
            }
        }

        /// <summary>
        /// Returns the underscored call's int unchanged. No sentinel value is translated into an
        /// exception or a bool here.
        /// </summary>
        public static int AddGraphicLayer(int siteId)
        {
            lock (_lock)
            {
                return _AddGraphicLayer(siteId);
            }
        }

        /// <summary>
        /// Like AddGraphicLayer, except the caller supplies deviceId rather than leaving the choice
        /// to the underscored call.
        /// </summary>
        public static int AddGraphicLayerWithId(int siteId, int deviceId)
        {
            lock (_lock)
            {
                return _AddGraphicLayerWithId(siteId, deviceId);
            }
        }

        /// <summary>
        /// The video counterpart of AddGraphicLayer, with the same raw int return.
        /// </summary>
        public static int AddVideoLayer(int siteId)
        {
            lock (_lock)
            {
                return _AddVideoLayer(siteId);
            }
        }

        /// <summary>
        /// layerKind is a raw int. Which kinds exist is decided by the underscored call, not here.
        /// </summary>
        public static int AddLayer(int siteId, int layerKind)
        {
            lock (_lock)
            {
                return _AddLayer(siteId, layerKind);
            }
        }

        /// <summary>
        /// Each remove variant calls its own underscored member. The wrapper does not route to a
        /// remove call based on layer kind.
        /// </summary>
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
        /// The generic remove that takes no layer kind. Its pairing with AddLayer is purely by
        /// name, since this wrapper shares no state with it.
        /// </summary>
        public static bool RemoveLayer(int siteId, int layerId)
        {
            lock (_lock)
            {
                return _RemoveLayer(siteId, layerId);
            }
        }

        /// <summary>
        /// Only this method and GetSequencesLayerIsVisibleFor reshape the underscored result
        /// instead of returning it directly.
        /// </summary>
        public static bool GetSequenceIds(out int[] seqIds, out int pNumIds)
        {
            lock (_lock)
            {
                // The underscored call yields the id list as an untyped object, which is captured
                // here before any conversion.
                bool result = _GetSequenceIds(out object seqIdsVar, out pNumIds);
                // On success the object is cast to int[], which throws InvalidCastException if it
                // holds another type. On failure seqIds becomes a new empty array, so it is never
                // null then. pNumIds is not reset on failure.
                seqIds = result ? (int[])seqIdsVar : new int[0];
                return result;
            }
        }

        /// <summary>
        /// seqName comes straight from the underscored call and is not checked for null here.
        /// </summary>
        public static bool GetSequenceName(int seqId, out string seqName)
        {
            lock (_lock)
            {
                return _GetSequenceName(seqId, out seqName);
            }
        }


        /// <summary>
        /// The out parameter is typed object even though both branches below assign an int[].
        /// Callers must cast it back to int[] before use.
        /// </summary>
        public static bool GetSequencesLayerIsVisibleFor(int siteNum, int deviceNum, out object seqIds, out int pNumIds)
        {
            lock (_lock)
            {
                bool result = _GetSequencesLayerIsVisibleFor(siteNum, deviceNum, out object seqIdsVar, out pNumIds);
                // Same rule as GetSequenceIds: cast on success, which can throw on a mismatched
                // type, or an empty array on failure. pNumIds is left as written by the
                // underscored call.
                seqIds = result ? (int[])seqIdsVar : new int[0];
                return result;
            }
        }

        /// <summary>
        /// Returns an int rather than the bool that SetLayerIsVisibleInSequence takes. The number
        /// is passed up without conversion.
        /// </summary>
        public static int GetLayerIsVisibleInSequence(int siteNum, int deviceNum, int seqNum)
        {
            lock (_lock)
            {
                return _GetLayerIsVisibleInSequence(siteNum, deviceNum, seqNum);
            }
        }
        /// <summary>
        /// isVisible is forwarded as given, and only the success flag comes back.
        /// </summary>
        public static bool SetLayerIsVisibleInSequence(int siteNum, int deviceNum, int seqNum, bool isVisible)
        {
            lock (_lock)
            {
                return _SetLayerIsVisibleInSequence(siteNum, deviceNum, seqNum, isVisible);
            }
        }

        /// <summary>
        /// The enable flag goes through unchanged. Switching the mode back requires another call
        /// with false.
        /// </summary>
        public static bool BackupMode(bool enable)
        {
            lock (_lock)
            {
                return _BackupMode(enable);
            }
        }

        /// <summary>
        /// viewNum is forwarded with no lookup or validation here.
        /// </summary>
        public static bool ApplyView(int viewNum)
        {
            lock (_lock)
            {
                return _ApplyView(viewNum);
            }
        }

        /// <summary>
        /// siteId selects the site, and the flag is forwarded as is.
        /// </summary>
        public static bool SetSpareFromSpread(int siteId, bool spareFromSpread)
        {
            lock (_lock)
            {
                return _SetSpareFromSpread(siteId, spareFromSpread);
            }
        }

        /// <summary>
        /// Returns parameter data as ParamResStruct. pParamName is passed unchecked to the
        /// underscored call.
        /// </summary>
        public static bool GetParamMedia(int siteNum, int deviceNum, string pParamName, out ParamResStruct pInfo)
        {
            lock (_lock)
            {
                return _GetParamMedia(siteNum, deviceNum, pParamName, out pInfo);
            }
        }

        /// <summary>
        /// Same lookup as GetParamMedia but returns ParamResStruct1. Which struct shape a caller
        /// needs decides which variant to use.
        /// </summary>
        public static bool GetParamMedia1(int siteNum, int deviceNum, string pParamName, out ParamResStruct1 pInfo)
        {
            lock (_lock)
            {
                return _GetParamMedia1(siteNum, deviceNum, pParamName, out pInfo);
            }
        }

        /// <summary>
        /// The object counterpart of GetParamMedia, with the same struct shape and the same
        /// pass-through rules.
        /// </summary>
        public static bool GetParamObject(int siteNum, int deviceNum, string pParamName, out ParamResStruct pInfo)
        {
            lock (_lock)
            {
                return _GetParamObject(siteNum, deviceNum, pParamName, out pInfo);
            }
        }

        /// <summary>
        /// The ParamResStruct1 variant of GetParamObject.
        /// </summary>
        public static bool GetParamObject1(int siteNum, int deviceNum, string pParamName, out ParamResStruct1 pInfo)
        {
            lock (_lock)
            {
                return _GetParamObject1(siteNum, deviceNum, pParamName, out pInfo);
            }
        }

        /// <summary>
        /// pInfo is filled by the underscored call. The wrapper does not derive or assign any id
        /// itself.
        /// </summary>
        public static bool AddMediaIncrementID(string pMediaPath, int siteNum, out ParamResStruct pInfo)
        {
            lock (_lock)
            {
                return _AddMediaIncrementID(pMediaPath, siteNum, out pInfo);
            }
        }

        /// <summary>
        /// The current mode is written to pTransportMode and the success flag is returned. Unlike
        /// GetSequenceTransportMode, the mode here comes back through an out parameter, not the
        /// return value.
        /// </summary>
        public static bool GetMediaTransportMode(int siteNum, int deviceNum, out Int32 pTransportMode)
        {
            lock (_lock)
            {
                return _GetMediaTransportMode(siteNum, deviceNum, out pTransportMode);
            }
        }

        /// <summary>
        /// transportMode is a raw int, forwarded without mapping.
        /// </summary>
        public static bool SetMediaTransportMode(int siteNum, int deviceNum, int transportMode)
        {
            lock (_lock)
            {
                return _SetMediaTransportMode(siteNum, deviceNum, transportMode);
            }
        }

        /// <summary>
        /// The result reflects the moment of the call only. The lock is released on return, so the
        /// state can change before the caller acts on it.
        /// </summary>
        public static bool IsSiteConnected(int siteNum)
        {
            lock (_lock)
            {
                return _IsSiteConnected(siteNum);
            }
        }

        /// <summary>
        /// The four move methods differ only in which underscored member they call. None of them
        /// reads or compares layer positions here.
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

        /// <summary>
        /// Jumps straight to an end position in one locked call instead of repeating MoveLayerUp.
        /// </summary>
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
        /// Setter paired with GetEnableSellazaJogShuttle. Each is a separate locked call, so a read
        /// straight after a write is not atomic with it.
        /// </summary>
        public static bool SetEnableSellazaJogShuttle(bool enable)
        {
            lock (_lock)
            {
                return _SetEnableSellazaJogShuttle(enable);
            }
        }

        /// <summary>
        /// Returns the flag as reported by the underscored call. No value is cached on this side.
        /// </summary>
        public static bool GetEnableSellazaJogShuttle()
        {
            lock (_lock)
            {
                return _GetEnableSellazaJogShuttle();
            }
        }

        /// <summary>
        /// Setter paired with GetEnableSellazaFaderExt, following the same separate-call rule as
        /// the jog shuttle pair.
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
        /// isTechCue is forwarded, and only success comes back.
        /// </summary>
        public static bool SetIsTechCue(int seqNum, int cueId, bool isTechCue)
        {
            lock (_lock)
            {
                return _SetIsTechCue(seqNum, cueId, isTechCue);
            }
        }

        /// <summary>
        /// Returns an int, not a bool, even though its setter takes a bool. The raw number is
        /// passed up unchanged.
        /// </summary>
        public static int IsTechCue(int seqNum, int cueId)
        {
            lock (_lock)
            {
                return _IsTechCue(seqNum, cueId);
            }
        }

        /// <summary>
        /// The wait time arrives as four unnormalized ints. For example, 0 h, 1 m, 75 s reaches the
        /// underscored call as given, not as 2 m 15 s.
        /// </summary>
        public static bool SetSequenceCueWaitTime(int seqNum, int cueId, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _SetSequenceCueWaitTime(seqNum, cueId, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// Uses the same split time format and the same no-carry rule as SetSequenceCueWaitTime.
        /// </summary>
        public static bool SetSequenceCueJumpTargetTime(int seqNum, int cueId, int hours, int minutes, int seconds, int frames)
        {
            lock (_lock)
            {
                return _SetSequenceCueJumpTargetTime(seqNum, cueId, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// jumpCount is passed without a sign or range check.
        /// </summary>
        public static bool SetSequenceCueJumpCount(int seqNum, int cueId, int jumpCount)
        {
            lock (_lock)
            {
                return _SetSequenceCueJumpCount(seqNum, cueId, jumpCount);
            }
        }

        /// <summary>
        /// Takes only sequence and cue ids. No count is read or returned here.
        /// </summary>
        public static bool ResetSequenceCueTriggerCount(int seqNum, int cueId)
        {
            lock (_lock)
            {
                return _ResetSequenceCueTriggerCount(seqNum, cueId);
            }
        }

        /// <summary>
        /// Identifies the content by its DMX folder and id pair. The int result passes through
        /// uninterpreted.
        /// </summary>
        public static int GetContentIsConsistent(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _GetContentIsConsistent(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Variant of GetContentIsConsistent keyed by project path instead of DMX ids.
        /// </summary>
        public static int GetContentIsConsistentByName(string pProjectPath)
        {
            lock (_lock)
            {
                return _GetContentIsConsistentByName(pProjectPath);
            }
        }

        /// <summary>
        /// The int from the underscored call is returned as is. No failure value is translated
        /// here.
        /// </summary>
        public static int CreateSequence()
        {
            lock (_lock)
            {
                return _CreateSequence();
            }
        }

        /// <summary>
        /// The caller picks seqId, and the return is passed through like CreateSequence.
        /// </summary>
        public static int CreateSequenceWithId(int seqId)
        {
            lock (_lock)
            {
                return _CreateSequenceWithId(seqId);
            }
        }

        /// <summary>
        /// Locked forward with no extra logic.
        /// </summary>
        public static bool RemoveSequence(int seqNum)
        {
            lock (_lock)
            {
                return _RemoveSequence(seqNum);
            }
        }

        /// <summary>
        /// Reports connection state at call time only, like IsSiteConnected.
        /// </summary>
        public static bool GetIsConnected()
        {
            lock (_lock)
            {
                return _GetIsConnected();
            }
        }

        /// <summary>
        /// eventType and the screen coordinates are forwarded without range checks or coordinate
        /// conversion.
        /// </summary>
        public static bool SendMouseInput(int siteNum, int deviceNum, int eventType, int screenPosX, int screenPosY)
        {
            lock (_lock)
            {
                return _SendMouseInput(siteNum, deviceNum, eventType, screenPosX, screenPosY);
            }
        }

        /// <summary>
        /// Same arguments as SendMouseInput but routed to a separate underscored member. The
        /// wrapper treats both alike.
        /// </summary>
        public static bool SendMouseInputFirstPass(int siteNum, int deviceNum, int eventType, int screenPosX, int screenPosY)
        {
            lock (_lock)
            {
                return _SendMouseInputFirstPass(siteNum, deviceNum, eventType, screenPosX, screenPosY);
            }
        }

        /// <summary>
        /// scrollValue keeps its sign and magnitude on the way through.
        /// </summary>
        public static bool SendMouseWheel(int siteNum, int deviceNum, int scrollValue)
        {
            lock (_lock)
            {
                return _SendMouseWheel(siteNum, deviceNum, scrollValue);
            }
        }

        /// <summary>
        /// touchId and touchType are raw ints passed through unchanged.
        /// </summary>
        public static bool SendTouchInput(int siteNum, int deviceNum, int touchId, int touchType, int screenPosX, int screenPosY)
        {
            lock (_lock)
            {
                return _SendTouchInput(siteNum, deviceNum, touchId, touchType, screenPosX, screenPosY);
            }
        }

        /// <summary>
        /// The first-pass counterpart of SendTouchInput, with identical forwarding.
        /// </summary>
        public static bool SendTouchInputFirstPass(int siteNum, int deviceNum, int touchId, int touchType, int screenPosX, int screenPosY)
        {
            lock (_lock)
            {
                return _SendTouchInputFirstPass(siteNum, deviceNum, touchId, touchType, screenPosX, screenPosY);
            }
        }

        /// <summary>
        /// Targets a site only, with no device number. keyCode and eventType are not mapped here.
        /// </summary>
        public static bool SendKeyboardInput(int siteNum, int eventType, int keyCode)
        {
            lock (_lock)
            {
                return _SendKeyboardInput(siteNum, eventType, keyCode);
            }
        }

        /// <summary>
        /// The flag goes through as given, and the setting applies per site.
        /// </summary>
        public static bool SetShowCursorInFullscreen(int siteNum, bool showCursor)
        {
            lock (_lock)
            {
                return _SetShowCursorInFullscreen(siteNum, showCursor);
            }
        }

        /// <summary>
        /// pURL is forwarded without any format check.
        /// </summary>
        public static bool SetBrowserURL(int dmxFolderId, int dmxId, string pURL)
        {
            lock (_lock)
            {
                return _SetBrowserURL(dmxFolderId, dmxId, pURL);
            }
        }

        /// <summary>
        /// Addresses the browser by project path instead of DMX ids. Both strings are passed as is.
        /// </summary>
        public static bool SetBrowserURLByName(string pProjectPath, string pURL)
        {
            lock (_lock)
            {
                return _SetBrowserURLByName(pProjectPath, pURL);
            }
        }

        /// <summary>
        /// isMaster is forwarded as the flag.
        /// </summary>
        public static bool SetNodeOfSiteIsAudioClockMaster(int siteNum, bool isMaster)
        {
            lock (_lock)
            {
                return _SetNodeOfSiteIsAudioClockMaster(siteNum, isMaster);
            }
        }

        /// <summary>
        /// Its parameter is also named isMaster but is forwarded as the leader flag to a separate
        /// underscored member.
        /// </summary>
        public static bool SetNodeOfSiteIsAudioClockLeader(int siteNum, bool isMaster)
        {
            lock (_lock)
            {
                return _SetNodeOfSiteIsAudioClockLeader(siteNum, isMaster);
            }
        }

        /// <summary>
        /// The only wrapper returning ErrorCodes: success maps to ErrorCodes.None, and failure to
        /// whatever GetLastError reports.
        /// </summary>
        public static ErrorCodes AddEncryptionKey(string pKey)
        {
            lock (_lock)
            {
                // GetLastError runs while _lock is still held, so no other locked wrapper can run
                // between the failed call and the error read.
                return _AddEncryptionKey(pKey) ? ErrorCodes.None : GetLastError();
            }
        }

        /// <summary>
        /// Unlike AddEncryptionKey, this returns the plain bool, and the error must be fetched
        /// separately.
        /// </summary>
        public static bool AddEncryptionPolicy(string pPolicy)
        {
            lock (_lock)
            {
                return _AddEncryptionPolicy(pPolicy);
            }
        }

        /// <summary>
        /// The enable flag is forwarded per site.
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
        /// outputNum and the flag reach the underscored call unchecked.
        /// </summary>
        public static bool EnableOutputForPicking(int siteNum, int outputNum, bool enable)
        {
            lock (_lock)
            {
                return _EnableOutputForPicking(siteNum, outputNum, enable);
            }
        }
        /// <summary>
        /// value is a double forwarded without clamping.
        /// </summary>
        public static bool SetASIOMasterVolume(int siteNum, double value)
        {
            lock (_lock)
            {
                return _SetASIOMasterVolume(siteNum, value);
            }
        }

        /// <summary>
        /// Every CreatePlaylist variant takes setDmxIds with newDmxFolderId and newDmxId. What
        /// happens to the ids when setDmxIds is false is up to the underscored call.
        /// </summary>
        public static bool CreatePlaylist(bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreatePlaylist(setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Adds a folder path for the playlist's location. All arguments pass through unchanged.
        /// </summary>
        public static bool CreatePlaylistByPath(string pPlaylistFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreatePlaylistByPath(pPlaylistFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Identifies the folder by tree item id instead of a path.
        /// </summary>
        public static bool CreatePlaylistByItemId(int playlistFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreatePlaylistByItemId(playlistFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Adds a resource folder path alongside the playlist folder. Both paths are forwarded
        /// without checks.
        /// </summary>
        public static bool CreatePlaylistFromFolderByPath(string pPlaylistFolderPath, string pResourceFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreatePlaylistFromFolderByPath(pPlaylistFolderPath, pResourceFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// The item-id form of CreatePlaylistFromFolderByPath.
        /// </summary>
        public static bool CreatePlaylistFromFolderByItemId(int playlistFolderItemId, int resourceFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreatePlaylistFromFolderByItemId(playlistFolderItemId, resourceFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// The named variants mirror the unnamed ones, with pName added last.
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
        /// PushBack variants append an entry. They differ only in whether playlist and resource are
        /// given by DMX ids, paths or item ids.
        /// </summary>
        public static bool PushBackPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int resourceDmxFolderId, int resourceDmxId)
        {
            lock (_lock)
            {
                return _PushBackPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, resourceDmxFolderId, resourceDmxId);
            }
        }

        public static bool PushBackPlaylistEntryByPath(string pPlaylistPath, string pResourcePath)
        {
            lock (_lock)
            {
                return _PushBackPlaylistEntryByPath(pPlaylistPath, pResourcePath);
            }
        }

        /// <summary>
        /// Mixes addressing: DMX ids for the playlist and a path for the resource.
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
        /// Insert variants add an index argument, passed without a range check against
        /// GetPlaylistSize*.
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
        /// Combines the insert with duration, fade-out, in point and out point. Each is four ints
        /// with no carry between units, and fadeFxId is forwarded raw.
        /// </summary>
        public static bool InsertPlaylistEntryWithParametersByDmxId(
            int playlistDmxFolderId, int playlistDmxId,
            int resourceDmxFolderId, int resourceDmxId,
            int index,
            Int32 durHours, Int32 durMinutes, Int32 durSeconds, Int32 durFrames,
            Int32 fadeOutHours, Int32 fadeOutMinutes, Int32 fadeOutSeconds, Int32 fadeOutFrames,
            Int32 inPointHours, Int32 inPointMinutes, Int32 inPointSeconds, Int32 inPointFrames,
            Int32 outPointHours, Int32 outPointMinutes, Int32 outPointSeconds, Int32 outPointFrames,
            Int32 fadeFxId)
        {
            lock (_lock)
            {
                // The twenty-two arguments are forwarded in declaration order. Changing the order
                // here would silently swap time fields, since all of them are Int32.
                return _InsertPlaylistEntryWithParametersByDmxId(
                    playlistDmxFolderId, playlistDmxId,
                    resourceDmxFolderId, resourceDmxId,
                    index,
                    durHours, durMinutes, durSeconds, durFrames,
                    fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames,
                    inPointHours, inPointMinutes, inPointSeconds, inPointFrames,
                    outPointHours, outPointMinutes, outPointSeconds, outPointFrames,
                    fadeFxId);
            }
        }

        /// <summary>
        /// Path-addressed form, with the same argument order and pass-through rules as the DMX id
        /// version.
        /// </summary>
        public static bool InsertPlaylistEntryWithParametersByPath(
            string pPlaylistPath, string pResourcePath,
            int index,
            Int32 durHours, Int32 durMinutes, Int32 durSeconds, Int32 durFrames,
            Int32 fadeOutHours, Int32 fadeOutMinutes, Int32 fadeOutSeconds, Int32 fadeOutFrames,
            Int32 inPointHours, Int32 inPointMinutes, Int32 inPointSeconds, Int32 inPointFrames,
            Int32 outPointHours, Int32 outPointMinutes, Int32 outPointSeconds, Int32 outPointFrames,
            Int32 fadeFxId)
        {
            lock (_lock)
            {
                return _InsertPlaylistEntryWithParametersByPath(
                    pPlaylistPath, pResourcePath,
                    index,
                    durHours, durMinutes, durSeconds, durFrames,
                    fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames,
                    inPointHours, inPointMinutes, inPointSeconds, inPointFrames,
                    outPointHours, outPointMinutes, outPointSeconds, outPointFrames,
                    fadeFxId);
            }
        }

        /// <summary>
        /// Item-id form. Only the first two arguments differ from the other parameterized inserts.
        /// </summary>
        public static bool InsertPlaylistEntryWithParametersByItemId(
            int playlistItemId, int resourceItemId,
            int index,
            Int32 durHours, Int32 durMinutes, Int32 durSeconds, Int32 durFrames,
            Int32 fadeOutHours, Int32 fadeOutMinutes, Int32 fadeOutSeconds, Int32 fadeOutFrames,
            Int32 inPointHours, Int32 inPointMinutes, Int32 inPointSeconds, Int32 inPointFrames,
            Int32 outPointHours, Int32 outPointMinutes, Int32 outPointSeconds, Int32 outPointFrames,
            Int32 fadeFxId)
        {
            lock (_lock)
            {
                return _InsertPlaylistEntryWithParametersByItemId(
                    playlistItemId, resourceItemId,
                    index,
                    durHours, durMinutes, durSeconds, durFrames,
                    fadeOutHours, fadeOutMinutes, fadeOutSeconds, fadeOutFrames,
                    inPointHours, inPointMinutes, inPointSeconds, inPointFrames,
                    outPointHours, outPointMinutes, outPointSeconds, outPointFrames,
                    fadeFxId);
            }
        }

        /// <summary>
        /// index selects the entry to remove and is not bounds-checked here.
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
        /// The size is read in its own locked call, so entries added by another thread afterwards
        /// are not reflected in it.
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
        /// entryIndex is unchecked, and pPlaylistEntryInfo is written by the underscored call.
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
        /// Moves an entry from index to newIndex. Neither value is checked against the playlist
        /// size in this wrapper.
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
        /// The duration is four unnormalized ints, forwarded as given.
        /// </summary>
        public static bool SetPlayListEntryDurationByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryDurationByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryDurationByPath(string pPlaylistPath, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryDurationByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryDurationByItemId(int playlistItemId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryDurationByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// Fade-out time follows the same four-int, no-carry rule as duration.
        /// </summary>
        public static bool SetPlayListEntryFadeOutTimeByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryFadeOutTimeByPath(string pPlaylistPath, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryFadeOutTimeByItemId(int playlistItemId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryFadeOutTimeByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// The in point uses the same split time format, addressed by DMX ids.
        /// </summary>
        public static bool SetPlayListEntryInPointByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryInPointByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryInPointByPath(string pPlaylistPath, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryInPointByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryInPointByItemId(int playlistItemId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryInPointByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
        }

        /// <summary>
        /// Each out-point variant forwards the four time fields unchanged. No ordering against the
        /// in point is enforced here.
        /// </summary>
        public static bool SetPlayListEntryOutPointByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByDmxId(playlistDmxFolderId, playlistDmxId, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryOutPointByPath(string pPlaylistPath, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByPath(pPlaylistPath, index, hours, minutes, seconds, frames);
            }
        }

        public static bool SetPlayListEntryOutPointByItemId(int playlistItemId, int index, Int32 hours, Int32 minutes, Int32 seconds, Int32 frames)
        {
            lock (_lock)
            {
                return _SetPlayListEntryOutPointByItemId(playlistItemId, index, hours, minutes, seconds, frames);
            }
        }

        #endregion
    }
}
