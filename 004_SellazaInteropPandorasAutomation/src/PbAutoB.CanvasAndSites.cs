namespace Sellaza.Interop.PandorasAutomation {
    public static partial class PbAutoB {
        /// <summary>
        /// The playlist is picked by its dmx folder id plus dmx id, and index picks the entry whose
        /// transition is set to fadeFxId. Neither index nor fadeFxId is range-checked here, so
        /// out-of-range values reach the inner call unchanged and the returned bool is the only
        /// sign of success.
        /// </summary>
        public static bool SetPlayListEntryTransitionByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int fadeFxId) {
            lock (_lock) {
                return _SetPlayListEntryTransitionByDmxId(playlistDmxFolderId, playlistDmxId, index, fadeFxId);
            }
        }

        /// <summary>
        /// Path form of the transition setter: pPlaylistPath replaces the dmx pair, while index and
        /// fadeFxId pass through as given; a null or empty path is not rejected here.
        /// </summary>
        public static bool SetPlayListEntryTransitionByPath(string pPlaylistPath, int index, int fadeFxId) {
            lock (_lock) {
                return _SetPlayListEntryTransitionByPath(pPlaylistPath, index, fadeFxId);
            }
        }

        /// <summary>
        /// Tree item form: playlistItemId picks the playlist instead of a path or dmx pair, and the
        /// other arguments and the bool result pass through unchanged.
        /// </summary>
        public static bool SetPlayListEntryTransitionByItemId(int playlistItemId, int index, int fadeFxId) {
            lock (_lock) {
                return _SetPlayListEntryTransitionByItemId(playlistItemId, index, fadeFxId);
            }
        }

        /// <summary>
        /// Sets the note text of the entry at index on the playlist named by the dmx pair. pNote
        /// goes to the inner call as is, so null or empty notes are not filtered at this level.
        /// </summary>
        public static bool SetPlayListEntryNoteByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, string pNote) {
            lock (_lock) {
                return _SetPlayListEntryNoteByDmxId(playlistDmxFolderId, playlistDmxId, index, pNote);
            }
        }

        /// <summary>
        /// Path form of the note setter; the same pass-through applies to index and pNote.
        /// </summary>
        public static bool SetPlayListEntryNoteByPath(string pPlaylistPath, int index, string pNote) {
            lock (_lock) {
                return _SetPlayListEntryNoteByPath(pPlaylistPath, index, pNote);
            }
        }

        /// <summary>
        /// Tree item form of the note setter, otherwise identical to the two above.
        /// </summary>
        public static bool SetPlayListEntryNoteByItemId(int playlistItemId, int index, string pNote) {
            lock (_lock) {
                return _SetPlayListEntryNoteByItemId(playlistItemId, index, pNote);
            }
        }

        /// <summary>
        /// Reads two entry state structs for the playlist given by the dmx pair, together with the
        /// site, device and parameter name passed in. C# requires the inner call to assign both out
        /// structs, so they always hold some value; read them only after checking the returned
        /// bool, because nothing here clears them on failure.
        /// </summary>
        public static bool GetPlaylistStateByDmxId(int playlistDmxFolderId, int playlistDmxId, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2) {
            lock (_lock) {
                return _GetPlaylistStateByDmxId(playlistDmxFolderId, playlistDmxId, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }

        /// <summary>
        /// Path form of the state reader; both out structs are filled by the inner call exactly as
        /// in the dmx form.
        /// </summary>
        public static bool GetPlaylistStateByPath(string pPlaylistPath, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2) {
            lock (_lock) {
                return _GetPlaylistStateByPath(pPlaylistPath, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }

        /// <summary>
        /// Tree item form of the state reader, with the same out-parameter rule.
        /// </summary>
        public static bool GetPlaylistStateByItemId(int playlistItemId, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2) {
            lock (_lock) {
                return _GetPlaylistStateByItemId(playlistItemId, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }

        /// <summary>
        /// The forward flag is passed unchanged, and which entry becomes current is decided by the
        /// inner call, not here.
        /// </summary>
        public static bool JumpToPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int siteNum, int deviceNum, string pParamName, bool forward) {
            lock (_lock) {
                return _JumpToPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, siteNum, deviceNum, pParamName, forward);
            }
        }

        /// <summary>
        /// Path form of the jump; siteNum, deviceNum, pParamName and forward are forwarded as
        /// given.
        /// </summary>
        public static bool JumpToPlaylistEntryByPath(string pPlaylistPath, int siteNum, int deviceNum, string pParamName, bool forward) {
            lock (_lock) {
                return _JumpToPlaylistEntryByPath(pPlaylistPath, siteNum, deviceNum, pParamName, forward);
            }
        }

        /// <summary>
        /// Tree item form of the jump, otherwise the same as the two above.
        /// </summary>
        public static bool JumpToPlaylistEntryByItemId(int playlistItemId, int siteNum, int deviceNum, string pParamName, bool forward) {
            lock (_lock) {
                return _JumpToPlaylistEntryByItemId(playlistItemId, siteNum, deviceNum, pParamName, forward);
            }
        }

        /// <summary>
        /// Unlike the Jump*Entry methods, this one and the next take only a site and device and
        /// return void, so the caller gets no success flag from them.
        /// </summary>
        public static void PlaylistJumpToNextItem(int siteNum, int deviceNum) {
            lock (_lock) {
                _PlaylistJumpToNextItem(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// Mirror of PlaylistJumpToNextItem, with the same lack of a status result.
        /// </summary>
        public static void PlaylistJumpToPreviousItem(int siteNum, int deviceNum) {
            lock (_lock) {
                _PlaylistJumpToPreviousItem(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// The duration is passed as four separate components and nothing here normalizes them:
        /// hour 0, minute 1, second 30, frame 0 reaches the inner call exactly as written and is
        /// not folded into one count at this level.
        /// </summary>
        public static bool RecordLiveInputById(int folderID, int fileID, string pFilename, string pEncodingPreset, int durationHour, int durationMin, int durationSec, int durationFrames) {
            lock (_lock) {
                return _RecordLiveInputById(folderID, fileID, pFilename, pEncodingPreset, durationHour, durationMin, durationSec, durationFrames);
            }
        }

        /// <summary>
        /// Start form without duration fields; the ids pick the live input and the file name and
        /// preset pass through unchanged.
        /// </summary>
        public static bool RecordLiveInputByIdStart(int folderID, int fileID, string pFilename, string pEncodingPreset) {
            lock (_lock) {
                return _RecordLiveInputByIdStart(folderID, fileID, pFilename, pEncodingPreset);
            }
        }

        /// <summary>
        /// Takes no argument naming a recording, so what it acts on is decided entirely by the
        /// inner call.
        /// </summary>
        public static bool RecordLiveInputStop() {
            lock (_lock) {
                return _RecordLiveInputStop();
            }
        }

        /// <summary>
        /// Name-based form of the timed recording: pLiveInput replaces the folder and file id pair,
        /// and the four duration fields pass through unnormalized.
        /// </summary>
        public static bool RecordLiveInputByName(string pLiveInput, string pFilename, string pEncodingPreset, int durationHour, int durationMin, int durationSec, int durationFrames) {
            lock (_lock) {
                return _RecordLiveInputByName(pLiveInput, pFilename, pEncodingPreset, durationHour, durationMin, durationSec, durationFrames);
            }
        }

        /// <summary>
        /// Name-based start form, with the same pass-through of file name and preset.
        /// </summary>
        public static bool RecordLiveInputByNameStart(string pLiveInput, string pFilename, string pEncodingPreset) {
            lock (_lock) {
                return _RecordLiveInputByNameStart(pLiveInput, pFilename, pEncodingPreset);
            }
        }

        /// <summary>
        /// Exports sequence seqNum between a start and an end time, each given as hour, minute,
        /// second and frame. Nothing here checks that the end follows the start: start 0:0:10:0
        /// with end 0:0:5:0 is forwarded unchanged, and the returned bool is the only signal.
        /// </summary>
        public static bool ExportVideo(string pFilename, string pEncodingPreset, int seqNum, int startHour, int startMinute, int startSec, int startFrame, int endHour, int endMinute, int endSec, int endFrame) {
            lock (_lock) {
                return _ExportVideo(pFilename, pEncodingPreset, seqNum, startHour, startMinute, startSec, startFrame, endHour, endMinute, endSec, endFrame);
            }
        }

        /// <summary>
        /// Encodes a file named by pFilename with preset pPreset; both strings are forwarded
        /// without checks.
        /// </summary>
        public static bool EncodeFileByName(string pFilename, string pPreset) {
            lock (_lock) {
                return _EncodeFileByName(pFilename, pPreset);
            }
        }

        /// <summary>
        /// Id form of the encode, with the folder and file id pair instead of a name.
        /// </summary>
        public static bool EncodeFileById(int folderID, int fileID, string pPreset) {
            lock (_lock) {
                return _EncodeFileById(folderID, fileID, pPreset);
            }
        }

        /// <summary>
        /// overwriteExisting is forwarded as is; what happens when pTargetPath already exists is
        /// decided by the inner call.
        /// </summary>
        public static bool EncodeFileToTargetByName(string pFilename, string pTargetPath, bool overwriteExisting, string pPreset) {
            lock (_lock) {
                return _EncodeFileToTargetByName(pFilename, pTargetPath, overwriteExisting, pPreset);
            }
        }

        /// <summary>
        /// Id form of encode-to-target, with the same handling of pTargetPath and
        /// overwriteExisting.
        /// </summary>
        public static bool EncodeFileToTargetById(int folderID, int fileID, string pTargetPath, bool overwriteExisting, string pPreset) {
            lock (_lock) {
                return _EncodeFileToTargetById(folderID, fileID, pTargetPath, overwriteExisting, pPreset);
            }
        }

        /// <summary>
        /// newDmxFolderId and newDmxId are forwarded whether setDmxIds is true or false; how they
        /// are treated when it is false is up to the inner call.
        /// </summary>
        public static bool CreateCanvas(bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateCanvas(setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// The lock is held for the whole inner call, so if this Blocked variant waits, every other
        /// wrapper in the class waits with it.
        /// </summary>
        public static bool CreateCanvasBlocked(bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateCanvasBlocked(setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Named form of canvas creation; pName is forwarded with the dmx settings and is not
        /// checked for null or duplicates here.
        /// </summary>
        public static bool CreateCanvasWithName(bool setDmxIds, int newDmxFolderId, int newDmxId, string pName) {
            lock (_lock) {
                return _CreateCanvasWithName(setDmxIds, newDmxFolderId, newDmxId, pName);
            }
        }

        /// <summary>
        /// Named Blocked form; as with CreateCanvasBlocked, _lock stays held until the inner call
        /// returns.
        /// </summary>
        public static bool CreateCanvasWithNameBlocked(bool setDmxIds, int newDmxFolderId, int newDmxId, string pName) {
            lock (_lock) {
                return _CreateCanvasWithNameBlocked(setDmxIds, newDmxFolderId, newDmxId, pName);
            }
        }

        /// <summary>
        /// Creates the canvas under the folder given by pCanvasFolderPath; the dmx settings follow
        /// the same pass-through rule.
        /// </summary>
        public static bool CreateCanvasByPath(string pCanvasFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateCanvasByPath(pCanvasFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Same as the path form, but the target folder is picked by tree item id.
        /// </summary>
        public static bool CreateCanvasByItemId(int canvasFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateCanvasByItemId(canvasFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// setDims pairs with width and height, and setDmxIds pairs with the two dmx ids. All nine
        /// arguments, including pCmd, are forwarded even when their flag is false, and no size
        /// check is made here.
        /// </summary>
        public static bool CreateCanvasByPathFromTemplate(string pCanvasFolderPath, string pNewName, string pCmd, bool setDims, int width, int height, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateCanvasByPathFromTemplate(pCanvasFolderPath, pNewName, pCmd, setDims, width, height, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// width and height are forwarded without range checks; zero or negative values reach the
        /// inner call unchanged.
        /// </summary>
        public static bool SetCanvasResolutionByDmxId(int dmxFolderId, int dmxId, int width, int height) {
            lock (_lock) {
                return _SetCanvasResolutionByDmxId(dmxFolderId, dmxId, width, height);
            }
        }

        /// <summary>
        /// Path form of the resolution setter.
        /// </summary>
        public static bool SetCanvasResolutionByPath(string pCanvasPath, int width, int height) {
            lock (_lock) {
                return _SetCanvasResolutionByPath(pCanvasPath, width, height);
            }
        }

        /// <summary>
        /// Tree item form of the resolution setter.
        /// </summary>
        public static bool SetCanvasResolutionByItemId(int canvasItemId, int width, int height) {
            lock (_lock) {
                return _SetCanvasResolutionByItemId(canvasItemId, width, height);
            }
        }

        /// <summary>
        /// textureFormat is a plain int forwarded unchanged; which values are valid is decided by
        /// the inner call.
        /// </summary>
        public static bool SetCanvasTextureFormatByDmxId(int dmxFolderId, int dmxId, int textureFormat) {
            lock (_lock) {
                return _SetCanvasTextureFormatByDmxId(dmxFolderId, dmxId, textureFormat);
            }
        }

        /// <summary>
        /// Path form of the texture format setter.
        /// </summary>
        public static bool SetCanvasTextureFormatByPath(string pCanvasPath, int textureFormat) {
            lock (_lock) {
                return _SetCanvasTextureFormatByPath(pCanvasPath, textureFormat);
            }
        }

        /// <summary>
        /// Tree item form of the texture format setter.
        /// </summary>
        public static bool SetCanvasTextureFormatByItemId(int canvasItemId, int textureFormat) {
            lock (_lock) {
                return _SetCanvasTextureFormatByItemId(canvasItemId, textureFormat);
            }
        }

        /// <summary>
        /// Dmx form of the canvas clear; the bool result passes straight through.
        /// </summary>
        public static bool ClearCanvasByDmxId(int dmxFolderId, int dmxId) {
            lock (_lock) {
                return _ClearCanvasByDmxId(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the canvas clear.
        /// </summary>
        public static bool ClearCanvasByPath(string pCanvasPath) {
            lock (_lock) {
                return _ClearCanvasByPath(pCanvasPath);
            }
        }

        /// <summary>
        /// Tree item form of the canvas clear.
        /// </summary>
        public static bool ClearCanvasByItemId(int canvasItemId) {
            lock (_lock) {
                return _ClearCanvasByItemId(canvasItemId);
            }
        }

        /// <summary>
        /// cmdContainsResourcePath is forwarded next to pCmd; this wrapper neither parses nor
        /// checks the command text.
        /// </summary>
        public static bool ExecuteCanvasCmdByDmxId(int dmxFolderId, int dmxId, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdByDmxId(dmxFolderId, dmxId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Path form of the canvas command call.
        /// </summary>
        public static bool ExecuteCanvasCmdByPath(string pCanvasPath, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdByPath(pCanvasPath, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Tree item form of the canvas command call.
        /// </summary>
        public static bool ExecuteCanvasCmdByItemId(int canvasItemId, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdByItemId(canvasItemId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Blocked form of the command call; _lock stays held for as long as the inner call runs,
        /// which stalls every other wrapper.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByDmxId(int dmxFolderId, int dmxId, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdBlockedByDmxId(dmxFolderId, dmxId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Path form of the Blocked command call, with the same lock-holding effect.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByPath(string pCanvasPath, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdBlockedByPath(pCanvasPath, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Tree item form of the Blocked command call.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByItemId(int canvasItemId, string pCmd, bool cmdContainsResourcePath) {
            lock (_lock) {
                return _ExecuteCanvasCmdBlockedByItemId(canvasItemId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// pBinaryCmd is a string and binaryCmdSize is given separately; nothing here derives one
        /// from the other, so the caller has to keep them consistent. When blockTillExecuted makes
        /// the inner call wait, _lock is held for all of that time.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByDmxId(int dmxFolderId, int dmxId, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted) {
            lock (_lock) {
                return _ExecuteCanvasBinaryCmdByDmxId(dmxFolderId, dmxId, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// Path form of the binary canvas command, with the same size rule.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByPath(string pCanvasPath, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted) {
            lock (_lock) {
                return _ExecuteCanvasBinaryCmdByPath(pCanvasPath, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// Tree item form of the binary canvas command.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByItemId(int canvasItemId, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted) {
            lock (_lock) {
                return _ExecuteCanvasBinaryCmdByItemId(canvasItemId, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// pCommands is assigned by the inner call; use it only when the result is true.
        /// </summary>
        public static bool GetCanvasDrawCommandsByDmxId(int dmxFolderId, int dmxId, out string pCommands) {
            lock (_lock) {
                return _GetCanvasDrawCommandsByDmxId(dmxFolderId, dmxId, out pCommands);
            }
        }

        public static bool GetCanvasDrawCommandsByPath(string pCanvasPath, out string pCommands) {
            lock (_lock) {
                return _GetCanvasDrawCommandsByPath(pCanvasPath, out pCommands);
            }
        }

        public static bool GetCanvasDrawCommandsByItemId(int canvasItemId, out string pCommands) {
            lock (_lock) {
                return _GetCanvasDrawCommandsByItemId(canvasItemId, out pCommands);
            }
        }

        /// <summary>
        /// isPersistent is forwarded unchanged; the bool result reports only what the inner call
        /// returns.
        /// </summary>
        public static bool SetCanvasIsPersistentByDmxId(int dmxFolderId, int dmxId, bool isPersistent) {
            lock (_lock) {
                return _SetCanvasIsPersistentByDmxId(dmxFolderId, dmxId, isPersistent);
            }
        }

        public static bool SetCanvasIsPersistentByPath(string pCanvasPath, bool isPersistent) {
            lock (_lock) {
                return _SetCanvasIsPersistentByPath(pCanvasPath, isPersistent);
            }
        }

        public static bool SetCanvasIsPersistentByItemId(int canvasItemId, bool isPersistent) {
            lock (_lock) {
                return _SetCanvasIsPersistentByItemId(canvasItemId, isPersistent);
            }
        }

        /// <summary>
        /// type and the four vertex and control point counts pass through without checks, so a
        /// count of zero or less reaches the inner call as given.
        /// </summary>
        public static bool CreateMeshGenerated(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateMeshGenerated(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Same as CreateMeshGenerated, with the target folder given by path.
        /// </summary>
        public static bool CreateMeshGeneratedByPath(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, string pMeshFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateMeshGeneratedByPath(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, pMeshFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Same again, with the target folder given by tree item id.
        /// </summary>
        public static bool CreateMeshGeneratedByItemId(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, int meshFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId) {
            lock (_lock) {
                return _CreateMeshGeneratedByItemId(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, meshFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Unlike the canvas binary commands, the size here comes from binaryCmd.Length, so a
        /// 24-byte array sends 24. A null array throws NullReferenceException before the inner
        /// call, and the lock is still released.
        /// </summary>
        public static bool ExecuteMeshGeneratedBinaryCmdByDmxId(int dmxFolderId, int dmxId, byte[] binaryCmd) {
            lock (_lock) {
                return _ExecuteMeshGeneratedBinaryCmdByDmxId(dmxFolderId, dmxId, binaryCmd, binaryCmd.Length);
            }
        }

        /// <summary>
        /// Path form; the length is again read from the array, so the same null rule applies.
        /// </summary>
        public static bool ExecuteMeshGeneratedBinaryCmdByPath(string pMeshGeneratedPath, byte[] binaryCmd) {
            lock (_lock) {
                return _ExecuteMeshGeneratedBinaryCmdByPath(pMeshGeneratedPath, binaryCmd, binaryCmd.Length);
            }
        }

        /// <summary>
        /// Tree item form, sizing the command from binaryCmd.Length as the other two do.
        /// </summary>
        public static bool ExecuteMeshGeneratedBinaryCmdByItemId(int MeshGeneratedItemId, byte[] binaryCmd) {
            lock (_lock) {
                return _ExecuteMeshGeneratedBinaryCmdByItemId(MeshGeneratedItemId, binaryCmd, binaryCmd.Length);
            }
        }

        /// <summary>
        /// Returns the inner call's int directly; no status flag comes with it, so a failed lookup
        /// can only be recognized from the value itself.
        /// </summary>
        public static int GetMediaWidthByDmxId(int dmxFolderId, int dmxId) {
            lock (_lock) {
                return _GetMediaWidthByDmxId(dmxFolderId, dmxId);
            }
        }

        public static int GetMediaWidthByPath(string pPath) {
            lock (_lock) {
                return _GetMediaWidthByPath(pPath);
            }
        }

        public static int GetMediaWidthByItemId(int itemId) {
            lock (_lock) {
                return _GetMediaWidthByItemId(itemId);
            }
        }

        /// <summary>
        /// Height reader with the same direct int return as the width readers.
        /// </summary>
        public static int GetMediaHeightByDmxId(int dmxFolderId, int dmxId) {
            lock (_lock) {
                return _GetMediaHeightByDmxId(dmxFolderId, dmxId);
            }
        }

        public static int GetMediaHeightByPath(string pPath) {
            lock (_lock) {
                return _GetMediaHeightByPath(pPath);
            }
        }

        public static int GetMediaHeightByItemId(int itemId) {
            lock (_lock) {
                return _GetMediaHeightByItemId(itemId);
            }
        }

        /// <summary>
        /// pPath is assigned by the inner call and is meaningful only when true is returned.
        /// </summary>
        public static bool GetProjectPathOnDisc(out string pPath) {
            lock (_lock) {
                return _GetProjectPathOnDisc(out pPath);
            }
        }

        /// <summary>
        /// pPath and pName are forwarded separately; this wrapper does not join them into one path.
        /// </summary>
        public static bool SaveProjectAs(string pPath, string pName) {
            lock (_lock) {
                return _SaveProjectAs(pPath, pName);
            }
        }

        /// <summary>
        /// Same argument handling as SaveProjectAs.
        /// </summary>
        public static bool SaveProjectCopy(string pPath, string pName) {
            lock (_lock) {
                return _SaveProjectCopy(pPath, pName);
            }
        }

        /// <summary>
        /// Same argument handling as SaveProjectAs and SaveProjectCopy.
        /// </summary>
        public static bool BundleProject(string pPath, string pName) {
            lock (_lock) {
                return _BundleProject(pPath, pName);
            }
        }

        /// <summary>
        /// pNewName is forwarded without checks for empty text or clashes.
        /// </summary>
        public static bool RenameResourceByPath(string pProjectPath, string pNewName) {
            lock (_lock) {
                return _RenameResourceByPath(pProjectPath, pNewName);
            }
        }

        /// <summary>
        /// Tree item form of the rename, otherwise identical.
        /// </summary>
        public static bool RenameResourceByItemIndex(int treeItemId, string pNewName) {
            lock (_lock) {
                return _RenameResourceByItemIndex(treeItemId, pNewName);
            }
        }

        /// <summary>
        /// Dmx form of the rename.
        /// </summary>
        public static bool RenameResourceByDmxId(int dmxfolderId, int dmxId, string pNewName) {
            lock (_lock) {
                return _RenameResourceByDmxId(dmxfolderId, dmxId, pNewName);
            }
        }

        /// <summary>
        /// doAddToStack is forwarded unchanged for the canvas named by the dmx pair.
        /// </summary>
        public static bool SetAddCanvasCmdsToStackByDmxId(int dmxFolderId, int dmxId, bool doAddToStack) {
            lock (_lock) {
                return _SetAddCanvasCmdsToStackByDmxId(dmxFolderId, dmxId, doAddToStack);
            }
        }

        public static bool SetAddCanvasCmdsToStackByPath(string pCanvasPath, bool doAddToStack) {
            lock (_lock) {
                return _SetAddCanvasCmdsToStackByPath(pCanvasPath, doAddToStack);
            }
        }

        public static bool SetAddCanvasCmdsToStackByItemId(int canvasItemId, bool doAddToStack) {
            lock (_lock) {
                return _SetAddCanvasCmdsToStackByItemId(canvasItemId, doAddToStack);
            }
        }

        /// <summary>
        /// Returns the inner call's int as is rather than a bool.
        /// </summary>
        public static int SetPassiveMode(bool enable) {
            lock (_lock) {
                return _SetPassiveMode(enable);
            }
        }

        /// <summary>
        /// pAdapterName is forwarded unchanged; an unknown name is reported only through the
        /// returned bool.
        /// </summary>
        public static bool SetPreferredAdapterName(string pAdapterName) {
            lock (_lock) {
                return _SetPreferredAdapterName(pAdapterName);
            }
        }

        /// <summary>
        /// Removes only empty entries; the ClearAll methods further down forward to a separate
        /// inner call.
        /// </summary>
        public static bool ClearEmptyPlayListEntriesByDmxId(int playlistDmxFolderId, int playlistDmxId) {
            lock (_lock) {
                return _ClearEmptyPlayListEntriesByDmxId(playlistDmxFolderId, playlistDmxId);
            }
        }

        public static bool ClearEmptyPlayListEntriesByPath(string pPlaylistPath) {
            lock (_lock) {
                return _ClearEmptyPlayListEntriesByPath(pPlaylistPath);
            }
        }

        public static bool ClearEmptyPlayListEntriesByItemId(int playlistItemId) {
            lock (_lock) {
                return _ClearEmptyPlayListEntriesByItemId(playlistItemId);
            }
        }

        /// <summary>
        /// Clears every entry of the playlist, in contrast to ClearEmptyPlayListEntries above.
        /// </summary>
        public static bool ClearAllPlayListEntriesByDmxId(int playlistDmxFolderId, int playlistDmxId) {
            lock (_lock) {
                return _ClearAllPlayListEntriesByDmxId(playlistDmxFolderId, playlistDmxId);
            }
        }

        public static bool ClearAllPlayListEntriesByPath(string pPlaylistPath) {
            lock (_lock) {
                return _ClearAllPlayListEntriesByPath(pPlaylistPath);
            }
        }

        public static bool ClearAllPlayListEntriesByItemId(int playlistItemId) {
            lock (_lock) {
                return _ClearAllPlayListEntriesByItemId(playlistItemId);
            }
        }

        /// <summary>
        /// Takes only a site and device; no sublayer index is passed.
        /// </summary>
        public static bool AddSublayer(int siteNum, int deviceNum) {
            lock (_lock) {
                return _AddSublayer(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// Plural name but the same site and device arguments as AddSublayer; the extent of the
        /// removal is decided by the inner call.
        /// </summary>
        public static bool RemoveSublayers(int siteNum, int deviceNum) {
            lock (_lock) {
                return _RemoveSublayers(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// targetType is a plain int forwarded unchanged.
        /// </summary>
        public static bool SetAssignResourceTarget(int siteNum, int deviceNum, int targetType) {
            lock (_lock) {
                return _SetAssignResourceTarget(siteNum, deviceNum, targetType);
            }
        }

        /// <summary>
        /// Store at site level into sequence seqNum; the two methods below narrow this to a device
        /// and then to one named parameter.
        /// </summary>
        public static bool StoreActiveSiteToSeq(int seqNum, int siteNum) {
            lock (_lock) {
                return _StoreActiveSiteToSeq(seqNum, siteNum);
            }
        }

        public static bool StoreActiveDeviceToSeq(int seqNum, int siteNum, int deviceNum) {
            lock (_lock) {
                return _StoreActiveDeviceToSeq(seqNum, siteNum, deviceNum);
            }
        }

        /// <summary>
        /// Parameter-level store; pParamName is forwarded without checks.
        /// </summary>
        public static bool StoreActiveParamToSeq(int seqNum, int siteNum, int deviceNum, string pParamName) {
            lock (_lock) {
                return _StoreActiveParamToSeq(seqNum, siteNum, deviceNum, pParamName);
            }
        }

        /// <summary>
        /// fps and the dmx pair are forwarded unchanged; a zero or negative fps is not rejected
        /// here.
        /// </summary>
        public static bool AddImageSequence(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, int fps) {
            lock (_lock) {
                return _AddImageSequence(pFolderPath, siteNum, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Adds pFoldername to the arguments of AddImageSequence; otherwise the same.
        /// </summary>
        public static bool AddImageSequenceToFolder(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, string pFoldername, int fps) {
            lock (_lock) {
                return _AddImageSequenceToFolder(pFolderPath, siteNum, dmxFolderId, dmxId, pFoldername, fps);
            }
        }

        /// <summary>
        /// Like AddImageSequence, but the destination is picked by tree item id.
        /// </summary>
        public static bool AddImageSequenceToTreeItem(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, int treeItemId, int fps) {
            lock (_lock) {
                return _AddImageSequenceToTreeItem(pFolderPath, siteNum, dmxFolderId, dmxId, treeItemId, fps);
            }
        }

        /// <summary>
        /// Local-node variants take no siteNum; this simplest one also takes no dmx pair or
        /// destination.
        /// </summary>
        public static bool AddImageSequenceFromLocalNode(string pFolderPath, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNode(pFolderPath, fps);
            }
        }

        /// <summary>
        /// Local-node form with a dmx pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeWithId(string pFolderPath, int dmxFolderId, int dmxId, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNodeWithId(pFolderPath, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Local-node form with a destination folder name.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToFolder(string pFolderPath, string pFoldername, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNodeToFolder(pFolderPath, pFoldername, fps);
            }
        }

        /// <summary>
        /// Local-node form with both a folder name and a dmx pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToFolderWithId(string pFolderPath, string pFoldername, int dmxFolderId, int dmxId, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNodeToFolderWithId(pFolderPath, pFoldername, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Local-node form with a tree item destination.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToTreeItem(string pFolderPath, int treeItemId, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNodeToTreeItem(pFolderPath, treeItemId, fps);
            }
        }

        /// <summary>
        /// Local-node form with a tree item destination and a dmx pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToTreeItemWithId(string pFolderPath, int treeItemId, int dmxFolderId, int dmxId, int fps) {
            lock (_lock) {
                return _AddImageSequenceFromLocalNodeToTreeItemWithId(pFolderPath, treeItemId, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// This method and SetTextFormattedWide take the same C# string and differ only in which
        /// inner method receives it.
        /// </summary>
        public static bool SetTextFormatted(int dmxFolderId, int dmxId, string pText) {
            lock (_lock) {
                return _SetTextFormatted(dmxFolderId, dmxId, pText);
            }
        }

        public static bool SetTextFormattedWide(int dmxFolderId, int dmxId, string pText) {
            lock (_lock) {
                return _SetTextFormattedWide(dmxFolderId, dmxId, pText);
            }
        }

        /// <summary>
        /// pendingOnly is forwarded unchanged; which text it keeps is decided by the inner call.
        /// </summary>
        public static bool ClearStreamingText(int dmxFolderId, int dmxId, bool pendingOnly) {
            lock (_lock) {
                return _ClearStreamingText(dmxFolderId, dmxId, pendingOnly);
            }
        }

        /// <summary>
        /// pInfo is assigned by the inner call; check the result before reading it.
        /// </summary>
        public static bool GetCurrentTimeCueInfo(int seqNum, out CueInfoStruct pInfo) {
            lock (_lock) {
                return _GetCurrentTimeCueInfo(seqNum, out pInfo);
            }
        }

        /// <summary>
        /// Same as GetCurrentTimeCueInfo, with cueKind forwarded to narrow the lookup.
        /// </summary>
        public static bool GetCurrentTimeCueInfoByType(int seqNum, int cueKind, out CueInfoStruct pInfo) {
            lock (_lock) {
                return _GetCurrentTimeCueInfoByType(seqNum, cueKind, out pInfo);
            }
        }

        /// <summary>
        /// Path form of the spread; the dmx form below forwards to a separate inner call.
        /// </summary>
        public static bool SpreadToSite(string pProjectPath, int siteNum) {
            lock (_lock) {
                return _SpreadToSite(pProjectPath, siteNum);
            }
        }

        public static bool SpreadToSiteById(int dmxFolderId, int dmxId, int siteNum) {
            lock (_lock) {
                return _SpreadToSiteById(dmxFolderId, dmxId, siteNum);
            }
        }

        /// <summary>
        /// The returned bool is the inner call's result unchanged, so this wrapper offers no way to
        /// tell a failed query from a false answer.
        /// </summary>
        public static bool GetResourceIsConsistentById(int dmxFolderId, int dmxId) {
            lock (_lock) {
                return _GetResourceIsConsistentById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the consistency check, with the same single bool result.
        /// </summary>
        public static bool GetResourceIsConsistentByName(string pProjectPath) {
            lock (_lock) {
                return _GetResourceIsConsistentByName(pProjectPath);
            }
        }

        /// <summary>
        /// Tree item form of the consistency check.
        /// </summary>
        public static bool GetResourceIsConsistentByTreeItem(int treeItemId) {
            lock (_lock) {
                return _GetResourceIsConsistentByTreeItem(treeItemId);
            }
        }

        /// <summary>
        /// propertyType is a plain int and enable a flag, both forwarded unchanged.
        /// </summary>
        public static bool SetWatchedFolderProperty(string pFolderPath, int propertyType, bool enable) {
            lock (_lock) {
                return _SetWatchedFolderProperty(pFolderPath, propertyType, enable);
            }
        }

        public static bool SetWatchedFolderPropertyByTreeItem(int treeItemId, int propertyType, bool enable) {
            lock (_lock) {
                return _SetWatchedFolderPropertyByTreeItem(treeItemId, propertyType, enable);
            }
        }

        /// <summary>
        /// siteId selects the site and enable switches it on or off for the folder; no check is
        /// made here.
        /// </summary>
        public static bool SetFolderSpreadToSite(string pFolderPath, int siteId, bool enable) {
            lock (_lock) {
                return _SetFolderSpreadToSite(pFolderPath, siteId, enable);
            }
        }

        public static bool SetFolderSpreadToSiteByTreeItem(int treeItemId, int siteId, bool enable) {
            lock (_lock) {
                return _SetFolderSpreadToSiteByTreeItem(treeItemId, siteId, enable);
            }
        }

        /// <summary>
        /// pEnabled is assigned by the inner call and holds the property's value only when true is
        /// returned.
        /// </summary>
        public static bool GetWatchedFolderPropertyValue(string pFolderPath, int propertyType, out bool pEnabled) {
            lock (_lock) {
                return _GetWatchedFolderPropertyValue(pFolderPath, propertyType, out pEnabled);
            }
        }

        public static bool GetWatchedFolderPropertyValueByTreeItem(int treeItemId, int propertyType, out bool pEnabled) {
            lock (_lock) {
                return _GetWatchedFolderPropertyValueByTreeItem(treeItemId, propertyType, out pEnabled);
            }
        }

        /// <summary>
        /// Same out rule as the watched folder getters: read pEnabled only after a true result.
        /// </summary>
        public static bool GetFolderSpreadsToSite(string pFolderPath, int siteId, out bool pEnabled) {
            lock (_lock) {
                return _GetFolderSpreadsToSite(pFolderPath, siteId, out pEnabled);
            }
        }

        public static bool GetFolderSpreadsToSiteByTreeItem(int treeItemId, int siteId, out bool pEnabled) {
            lock (_lock) {
                return _GetFolderSpreadsToSiteByTreeItem(treeItemId, siteId, out pEnabled);
            }
        }

        /// <summary>
        /// pNumIds comes straight from the inner call whether it succeeds or not, while siteIds
        /// becomes an empty array on failure. So after a false result, pNumIds need not match
        /// siteIds.Length, and callers should check the bool first.
        /// </summary>
        public static bool GetSiteIds(out int[] siteIds, out int pNumIds) {
            lock (_lock) {
                var ok = _GetSiteIds(out var raw, out pNumIds);
                // The cast runs only when ok is true, so a failed call never casts raw and always
                // yields a new zero-length array rather than null.
                siteIds = ok ? (int[])raw : new int[0];
                return ok;
            }
        }

        /// <summary>
        /// Fills siteIds the same way as GetSiteIds but reports ErrorCodes instead of a bool:
        /// ErrorCodes.None on success, otherwise the result of GetLastError.
        /// </summary>
        public static ErrorCodes GetSiteIdsEffective(out int[] siteIds, out int pNumIds) {
            lock (_lock) {
                var ok = _GetSiteIdsEffective(out var raw, out pNumIds);
                siteIds = ok ? (int[])raw : new int[0];
                // GetLastError is called while _lock is still held, so no other wrapper in this
                // class can run between the failure and the error read.
                return ok ? ErrorCodes.None : GetLastError();
            }
        }

        /// <summary>
        /// pTypeString is assigned by the inner call; read it after a true result.
        /// </summary>
        public static bool GetSiteType(int siteNum, out string pTypeString) {
            lock (_lock) {
                return _GetSiteType(siteNum, out pTypeString);
            }
        }

        /// <summary>
        /// raw is cast to int only on success and intValue is 0 on failure, so a 0 is ambiguous
        /// unless the returned bool is checked.
        /// </summary>
        public static bool GetSiteAttributeAsInt(int siteNum, string pAttribute, out int intValue) {
            lock (_lock) {
                var ok = _GetSiteAttribute(siteNum, pAttribute, out var raw);
                intValue = ok ? (int)raw : 0;
                return ok;
            }
        }

        /// <summary>
        /// Same pattern as GetSiteIds: deviceIds is empty on failure while pNumIds passes through
        /// unchanged.
        /// </summary>
        public static bool GetDeviceIds(int siteNum, out int[] deviceIds, out int pNumIds) {
            lock (_lock) {
                var ok = _GetDeviceIds(siteNum, out var raw, out pNumIds);
                deviceIds = ok ? (int[])raw : new int[0];
                return ok;
            }
        }

        public static bool GetDeviceType(int siteNum, int deviceNum, out string pTypeString) {
            lock (_lock) {
                return _GetDeviceType(siteNum, deviceNum, out pTypeString);
            }
        }

        /// <summary>
        /// Shares _GetDeviceAttribute with the integer reader below; the caller chooses the type,
        /// and the raw value is cast to string only on success, with string.Empty otherwise.
        /// </summary>
        public static bool GetDeviceAttributeAsString(int siteNum, int deviceNum, string pAttribute, out string stringValue) {
            lock (_lock) {
                var ok = _GetDeviceAttribute(siteNum, deviceNum, pAttribute, out var raw);
                stringValue = ok ? (string)raw : string.Empty;
                return ok;
            }
        }

        /// <summary>
        /// Same inner call as the string reader, cast to int on success; on failure intValue is 0.
        /// </summary>
        public static bool GetDeviceAttributeAsInteger(int siteNum, int deviceNum, string pAttribute, out int intValue) {
            lock (_lock) {
                var ok = _GetDeviceAttribute(siteNum, deviceNum, pAttribute, out var raw);
                intValue = ok ? (int)raw : 0;
                return ok;
            }
        }

        /// <summary>
        /// inRadians sets the unit of yaw, pitch and roll, and the silent and direct flags are
        /// forwarded unchanged; no angle wrapping is done here.
        /// </summary>
        public static bool SetYawPitchRoll(int siteNum, int deviceNum, bool inRadians, double yaw, double pitch, double roll, bool silent, bool direct) {
            lock (_lock) {
                return _SetYawPitchRoll(siteNum, deviceNum, inRadians, yaw, pitch, roll, silent, direct);
            }
        }

        /// <summary>
        /// The three angles are assigned by the inner call in the unit chosen by inRadians.
        /// </summary>
        public static bool GetYawPitchRoll(int siteNum, int deviceNum, bool inRadians, out double pYaw, out double pPitch, out double pRoll) {
            lock (_lock) {
                return _GetYawPitchRoll(siteNum, deviceNum, inRadians, out pYaw, out pPitch, out pRoll);
            }
        }

        /// <summary>
        /// width and height are forwarded for the site and device without range checks.
        /// </summary>
        public static bool SetCompositingPassRenderTargetSize(int siteNum, int deviceNum, int width, int height) {
            lock (_lock) {
                return _SetCompositingPassRenderTargetSize(siteNum, deviceNum, width, height);
            }
        }
    }
}
