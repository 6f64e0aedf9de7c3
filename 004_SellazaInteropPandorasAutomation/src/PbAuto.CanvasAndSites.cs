/*
 * Exposes native automation operations as public static methods. These cover playlists, live-input
 * recording, encoding, canvases, generated meshes, media sizes, project saving, resource renaming,
 * sublayers, image sequences, streaming text, cues, folder properties, site and device queries,
 * and device orientation. Each method takes the shared _lock and forwards its arguments to the
 * matching underscore-prefixed native function, which the using static directive brings into
 * scope. So at most one of these wrapped native calls runs at a time, and a long native call makes
 * every other caller wait. Most operations come in three forms that locate a resource by a DMX
 * folder and DMX id pair, by a project path string, or by a tree item id. Most wrappers return the
 * native result unchanged, but the mesh binary commands derive the size from the byte array, and
 * the site, device and attribute getters cast the native outputs and substitute empty or zero
 * values on failure.
 */
using static Sellaza.Interop.PandorasAutomation.NativeMethods;

namespace Sellaza.Interop.PandorasAutomation
{
    public static partial class PbAuto
    {
        /// <summary>
        /// Locates the playlist by its DMX folder id and DMX id pair, then sets the transition of
        /// the entry at index to fadeFxId. Neither index nor fadeFxId is range-checked here, so any
        /// value reaches the native call and the bool result is the only failure signal.
        /// </summary>
        public static bool SetPlayListEntryTransitionByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, int fadeFxId)
        {
            // A C# lock is reentrant for the owning thread, so code that already holds _lock can
            // call another wrapper here without deadlocking; other threads block until this native
            // call returns.
            lock (_lock)
            {
                return _SetPlayListEntryTransitionByDmxId(playlistDmxFolderId, playlistDmxId, index, fadeFxId);
            }
        }
        
        /// <summary>
        /// Same transition setter, with the playlist named by its project path; a null or empty
        /// path is forwarded unchanged.
        /// </summary>
        public static bool SetPlayListEntryTransitionByPath(string pPlaylistPath, int index, int fadeFxId)
        {
            lock (_lock)
            {
                return _SetPlayListEntryTransitionByPath(pPlaylistPath, index, fadeFxId);
            }
        }
        
        /// <summary>
        /// Same transition setter, with the playlist addressed by its tree item id.
        /// </summary>
        public static bool SetPlayListEntryTransitionByItemId(int playlistItemId, int index, int fadeFxId)
        {
            lock (_lock)
            {
                return _SetPlayListEntryTransitionByItemId(playlistItemId, index, fadeFxId);
            }
        }
        
        /// <summary>
        /// Stores pNote on the entry at index. The three note setters differ only in how they
        /// locate the playlist, as the transition setters above do.
        /// </summary>
        public static bool SetPlayListEntryNoteByDmxId(int playlistDmxFolderId, int playlistDmxId, int index, string pNote)
        {
            lock (_lock)
            {
                return _SetPlayListEntryNoteByDmxId(playlistDmxFolderId, playlistDmxId, index, pNote);
            }
        }
        
        /// <summary>
        /// Path form of the note setter; both strings are forwarded without trimming or validation.
        /// </summary>
        public static bool SetPlayListEntryNoteByPath(string pPlaylistPath, int index, string pNote)
        {
            lock (_lock)
            {
                return _SetPlayListEntryNoteByPath(pPlaylistPath, index, pNote);
            }
        }
        
        /// <summary>
        /// Item id form of the note setter.
        /// </summary>
        public static bool SetPlayListEntryNoteByItemId(int playlistItemId, int index, string pNote)
        {
            lock (_lock)
            {
                return _SetPlayListEntryNoteByItemId(playlistItemId, index, pNote);
            }
        }
        
        /// <summary>
        /// Queries the playlist bound to parameter pParamName on the given site and device, and
        /// returns the state as two PlaylistEntryStateStruct values. The native call assigns both
        /// before the lock is released; check the bool result before reading them.
        /// </summary>
        public static bool GetPlaylistStateByDmxId(int playlistDmxFolderId, int playlistDmxId, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2)
        {
            lock (_lock)
            {
                return _GetPlaylistStateByDmxId(playlistDmxFolderId, playlistDmxId, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }
        
        /// <summary>
        /// Path form of the state query; siteNum, deviceNum and pParamName mean the same as in the
        /// DMX id form.
        /// </summary>
        public static bool GetPlaylistStateByPath(string pPlaylistPath, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2)
        {
            lock (_lock)
            {
                return _GetPlaylistStateByPath(pPlaylistPath, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }
        
        /// <summary>
        /// Item id form of the state query.
        /// </summary>
        public static bool GetPlaylistStateByItemId(int playlistItemId, int siteNum, int deviceNum, string pParamName, out PlaylistEntryStateStruct pEntry1, out PlaylistEntryStateStruct pEntry2)
        {
            lock (_lock)
            {
                return _GetPlaylistStateByItemId(playlistItemId, siteNum, deviceNum, pParamName, out pEntry1, out pEntry2);
            }
        }
        
        /// <summary>
        /// Jumps within the playlist bound to pParamName on the given site and device; forward is
        /// forwarded as the single direction flag.
        /// </summary>
        public static bool JumpToPlaylistEntryByDmxId(int playlistDmxFolderId, int playlistDmxId, int siteNum, int deviceNum, string pParamName, bool forward)
        {
            lock (_lock)
            {
                return _JumpToPlaylistEntryByDmxId(playlistDmxFolderId, playlistDmxId, siteNum, deviceNum, pParamName, forward);
            }
        }
        
        /// <summary>
        /// Path form of the jump.
        /// </summary>
        public static bool JumpToPlaylistEntryByPath(string pPlaylistPath, int siteNum, int deviceNum, string pParamName, bool forward)
        {
            lock (_lock)
            {
                return _JumpToPlaylistEntryByPath(pPlaylistPath, siteNum, deviceNum, pParamName, forward);
            }
        }
        
        /// <summary>
        /// Item id form of the jump.
        /// </summary>
        public static bool JumpToPlaylistEntryByItemId(int playlistItemId, int siteNum, int deviceNum, string pParamName, bool forward)
        {
            lock (_lock)
            {
                return _JumpToPlaylistEntryByItemId(playlistItemId, siteNum, deviceNum, pParamName, forward);
            }
        }
        
        /// <summary>
        /// This call takes _lock for the native call like the other wrappers.
        /// </summary>
        public static void PlaylistJumpToNextItem(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                // Unlike the JumpToPlaylistEntry methods, this one needs only the site and device
                // and returns nothing, so the caller gets no indication of whether a jump
                // happened.
                _PlaylistJumpToNextItem(siteNum, deviceNum);
            }
        }
        
        /// <summary>
        /// This call takes _lock for the native call like the other wrappers.
        /// </summary>
        public static void PlaylistJumpToPreviousItem(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                // Mirror of the next-item call using the previous-item native entry point; it also
                // returns no success flag.
                _PlaylistJumpToPreviousItem(siteNum, deviceNum);
            }
        }
        
        /// <summary>
        /// Records the live input identified by folderID and fileID into pFilename with
        /// pEncodingPreset for a fixed duration given as hour, minute, second and frame parts; for
        /// example 0, 1, 30, 0 asks for one minute thirty seconds. _lock stays held for as long as
        /// the native call takes.
        /// </summary>
        public static bool RecordLiveInputById(int folderID, int fileID, string pFilename, string pEncodingPreset, int durationHour, int durationMin, int durationSec, int durationFrames)
        {
            lock (_lock)
            {
                return _RecordLiveInputById(folderID, fileID, pFilename, pEncodingPreset, durationHour, durationMin, durationSec, durationFrames);
            }
        }
        
        /// <summary>
        /// Begins recording with no duration arguments, unlike RecordLiveInputById;
        /// RecordLiveInputStop is the only stop call in this class.
        /// </summary>
        public static bool RecordLiveInputByIdStart(int folderID, int fileID, string pFilename, string pEncodingPreset)
        {
            lock (_lock)
            {
                return _RecordLiveInputByIdStart(folderID, fileID, pFilename, pEncodingPreset);
            }
        }
        
        /// <summary>
        /// Takes no arguments, so it names no input or file; the native side decides which
        /// recording it applies to.
        /// </summary>
        public static bool RecordLiveInputStop()
        {
            lock (_lock)
            {
                return _RecordLiveInputStop();
            }
        }
        
        /// <summary>
        /// Selects the live input by its name pLiveInput instead of a folder and file id; the
        /// duration parts work as in RecordLiveInputById.
        /// </summary>
        public static bool RecordLiveInputByName(string pLiveInput, string pFilename, string pEncodingPreset, int durationHour, int durationMin, int durationSec, int durationFrames)
        {
            lock (_lock)
            {
                return _RecordLiveInputByName(pLiveInput, pFilename, pEncodingPreset, durationHour, durationMin, durationSec, durationFrames);
            }
        }
        
        /// <summary>
        /// Name-addressed counterpart of RecordLiveInputByIdStart, again with no duration.
        /// </summary>
        public static bool RecordLiveInputByNameStart(string pLiveInput, string pFilename, string pEncodingPreset)
        {
            lock (_lock)
            {
                return _RecordLiveInputByNameStart(pLiveInput, pFilename, pEncodingPreset);
            }
        }
        
        /// <summary>
        /// Exports sequence seqNum to pFilename with pEncodingPreset. The start and end points are
        /// each split into hour, minute, second and frame, so start 0,0,10,0 and end 0,0,20,0 bound
        /// a ten-second span. Nothing here checks that the end lies after the start.
        /// </summary>
        public static bool ExportVideo(string pFilename, string pEncodingPreset, int seqNum, int startHour, int startMinute, int startSec, int startFrame, int endHour, int endMinute, int endSec, int endFrame)
        {
            lock (_lock)
            {
                return _ExportVideo(pFilename, pEncodingPreset, seqNum, startHour, startMinute, startSec, startFrame, endHour, endMinute, endSec, endFrame);
            }
        }
        
        /// <summary>
        /// Encodes the file named pFilename with preset pPreset.
        /// </summary>
        public static bool EncodeFileByName(string pFilename, string pPreset)
        {
            lock (_lock)
            {
                return _EncodeFileByName(pFilename, pPreset);
            }
        }
        
        /// <summary>
        /// Same encode, with the source located by folder and file id.
        /// </summary>
        public static bool EncodeFileById(int folderID, int fileID, string pPreset)
        {
            lock (_lock)
            {
                return _EncodeFileById(folderID, fileID, pPreset);
            }
        }
        
        /// <summary>
        /// Encodes into pTargetPath; overwriteExisting is forwarded as the native flag for an
        /// already existing target.
        /// </summary>
        public static bool EncodeFileToTargetByName(string pFilename, string pTargetPath, bool overwriteExisting, string pPreset)
        {
            lock (_lock)
            {
                return _EncodeFileToTargetByName(pFilename, pTargetPath, overwriteExisting, pPreset);
            }
        }
        
        /// <summary>
        /// Id-addressed form of the targeted encode.
        /// </summary>
        public static bool EncodeFileToTargetById(int folderID, int fileID, string pTargetPath, bool overwriteExisting, string pPreset)
        {
            lock (_lock)
            {
                return _EncodeFileToTargetById(folderID, fileID, pTargetPath, overwriteExisting, pPreset);
            }
        }
        
        /// <summary>
        /// setDmxIds travels with newDmxFolderId and newDmxId, so callers must supply both ids even
        /// when the flag is false.
        /// </summary>
        public static bool CreateCanvas(bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateCanvas(setDmxIds, newDmxFolderId, newDmxId);
            }
        }
        
        /// <summary>
        /// Same arguments as CreateCanvas, but routed to a separate Blocked native entry point;
        /// _lock is held until that entry point returns.
        /// </summary>
        public static bool CreateCanvasBlocked(bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateCanvasBlocked(setDmxIds, newDmxFolderId, newDmxId);
            }
        }
        
        /// <summary>
        /// Like CreateCanvas, but also passes pName as the name of the new canvas.
        /// </summary>
        public static bool CreateCanvasWithName(bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
        {
            lock (_lock)
            {
                return _CreateCanvasWithName(setDmxIds, newDmxFolderId, newDmxId, pName);
            }
        }
        
        /// <summary>
        /// Named form of the Blocked canvas creation.
        /// </summary>
        public static bool CreateCanvasWithNameBlocked(bool setDmxIds, int newDmxFolderId, int newDmxId, string pName)
        {
            lock (_lock)
            {
                return _CreateCanvasWithNameBlocked(setDmxIds, newDmxFolderId, newDmxId, pName);
            }
        }
        
        /// <summary>
        /// Creates the canvas inside the folder at pCanvasFolderPath, with the same DMX id flag and
        /// values.
        /// </summary>
        public static bool CreateCanvasByPath(string pCanvasFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateCanvasByPath(pCanvasFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }
        
        /// <summary>
        /// Creates the canvas inside the folder identified by canvasFolderItemId.
        /// </summary>
        public static bool CreateCanvasByItemId(int canvasFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateCanvasByItemId(canvasFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }
        
        /// <summary>
        /// Builds a canvas named pNewName in pCanvasFolderPath from a template using pCmd. setDims
        /// travels with width and height the same way setDmxIds travels with the two DMX ids, so
        /// all six values are always supplied.
        /// </summary>
        public static bool CreateCanvasByPathFromTemplate(string pCanvasFolderPath, string pNewName, string pCmd, bool setDims, int width, int height, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateCanvasByPathFromTemplate(pCanvasFolderPath, pNewName, pCmd, setDims, width, height, setDmxIds, newDmxFolderId, newDmxId);
            }
        }
        
        /// <summary>
        /// Sets the canvas resolution, for example 1920 by 1080; width and height are not
        /// validated, so zero or negative sizes reach the native call.
        /// </summary>
        public static bool SetCanvasResolutionByDmxId(int dmxFolderId, int dmxId, int width, int height)
        {
            lock (_lock)
            {
                return _SetCanvasResolutionByDmxId(dmxFolderId, dmxId, width, height);
            }
        }
        
        /// <summary>
        /// Path form of the resolution setter.
        /// </summary>
        public static bool SetCanvasResolutionByPath(string pCanvasPath, int width, int height)
        {
            lock (_lock)
            {
                return _SetCanvasResolutionByPath(pCanvasPath, width, height);
            }
        }
        
        /// <summary>
        /// Item id form of the resolution setter.
        /// </summary>
        public static bool SetCanvasResolutionByItemId(int canvasItemId, int width, int height)
        {
            lock (_lock)
            {
                return _SetCanvasResolutionByItemId(canvasItemId, width, height);
            }
        }
        
        /// <summary>
        /// textureFormat is a plain int forwarded unchanged; this wrapper gives it no meaning.
        /// </summary>
        public static bool SetCanvasTextureFormatByDmxId(int dmxFolderId, int dmxId, int textureFormat)
        {
            lock (_lock)
            {
                return _SetCanvasTextureFormatByDmxId(dmxFolderId, dmxId, textureFormat);
            }
        }
        
        /// <summary>
        /// Path form of the texture format setter.
        /// </summary>
        public static bool SetCanvasTextureFormatByPath(string pCanvasPath, int textureFormat)
        {
            lock (_lock)
            {
                return _SetCanvasTextureFormatByPath(pCanvasPath, textureFormat);
            }
        }
        
        /// <summary>
        /// Item id form of the texture format setter.
        /// </summary>
        public static bool SetCanvasTextureFormatByItemId(int canvasItemId, int textureFormat)
        {
            lock (_lock)
            {
                return _SetCanvasTextureFormatByItemId(canvasItemId, textureFormat);
            }
        }

        /// <summary>
        /// Clears the canvas located by its DMX id pair.
        /// </summary>
        public static bool ClearCanvasByDmxId(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ClearCanvasByDmxId(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the canvas clear.
        /// </summary>
        public static bool ClearCanvasByPath(string pCanvasPath)
        {
            lock (_lock)
            {
                return _ClearCanvasByPath(pCanvasPath);
            }
        }

        /// <summary>
        /// Item id form of the canvas clear.
        /// </summary>
        public static bool ClearCanvasByItemId(int canvasItemId)
        {
            lock (_lock)
            {
                return _ClearCanvasByItemId(canvasItemId);
            }
        }

        /// <summary>
        /// Sends the text command pCmd to the canvas. cmdContainsResourcePath is forwarded as a
        /// flag describing pCmd, so the caller must set it to match the command text.
        /// </summary>
        public static bool ExecuteCanvasCmdByDmxId(int dmxFolderId, int dmxId, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdByDmxId(dmxFolderId, dmxId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Path form of the canvas command.
        /// </summary>
        public static bool ExecuteCanvasCmdByPath(string pCanvasPath, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdByPath(pCanvasPath, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Item id form of the canvas command.
        /// </summary>
        public static bool ExecuteCanvasCmdByItemId(int canvasItemId, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdByItemId(canvasItemId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Blocked form of the canvas command, with the same arguments and a separate native entry
        /// point; other wrappers wait on _lock until it returns.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByDmxId(int dmxFolderId, int dmxId, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdBlockedByDmxId(dmxFolderId, dmxId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Path form of the blocked canvas command.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByPath(string pCanvasPath, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdBlockedByPath(pCanvasPath, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Item id form of the blocked canvas command.
        /// </summary>
        public static bool ExecuteCanvasCmdBlockedByItemId(int canvasItemId, string pCmd, bool cmdContainsResourcePath)
        {
            lock (_lock)
            {
                return _ExecuteCanvasCmdBlockedByItemId(canvasItemId, pCmd, cmdContainsResourcePath);
            }
        }

        /// <summary>
        /// Carries a binary command in a string, with binaryCmdSize supplied by the caller and
        /// forwarded as is rather than taken from pBinaryCmd. Blocking is chosen by the
        /// blockTillExecuted argument here, not by a separate method as with the text commands.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByDmxId(int dmxFolderId, int dmxId, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted)
        {
            lock (_lock)
            {
                return _ExecuteCanvasBinaryCmdByDmxId(dmxFolderId, dmxId, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// Path form of the binary canvas command; the caller still supplies the size.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByPath(string pCanvasPath, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted)
        {
            lock (_lock)
            {
                return _ExecuteCanvasBinaryCmdByPath(pCanvasPath, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// Item id form of the binary canvas command.
        /// </summary>
        public static bool ExecuteCanvasBinaryCmdByItemId(int canvasItemId, string pBinaryCmd, int binaryCmdSize, bool blockTillExecuted)
        {
            lock (_lock)
            {
                return _ExecuteCanvasBinaryCmdByItemId(canvasItemId, pBinaryCmd, binaryCmdSize, blockTillExecuted);
            }
        }

        /// <summary>
        /// Returns the canvas draw commands as a single string through pCommands, which the native
        /// call assigns.
        /// </summary>
        public static bool GetCanvasDrawCommandsByDmxId(int dmxFolderId, int dmxId, out string pCommands)
        {
            lock (_lock)
            {
                return _GetCanvasDrawCommandsByDmxId(dmxFolderId, dmxId, out pCommands);
            }
        }

        /// <summary>
        /// Path form of the draw command query.
        /// </summary>
        public static bool GetCanvasDrawCommandsByPath(string pCanvasPath, out string pCommands)
        {
            lock (_lock)
            {
                return _GetCanvasDrawCommandsByPath(pCanvasPath, out pCommands);
            }
        }

        /// <summary>
        /// Item id form of the draw command query.
        /// </summary>
        public static bool GetCanvasDrawCommandsByItemId(int canvasItemId, out string pCommands)
        {
            lock (_lock)
            {
                return _GetCanvasDrawCommandsByItemId(canvasItemId, out pCommands);
            }
        }

        /// <summary>
        /// Sets the canvas persistence flag from isPersistent.
        /// </summary>
        public static bool SetCanvasIsPersistentByDmxId(int dmxFolderId, int dmxId, bool isPersistent)
        {
            lock (_lock)
            {
                return _SetCanvasIsPersistentByDmxId(dmxFolderId, dmxId, isPersistent);
            }
        }

        /// <summary>
        /// Path form of the persistence setter.
        /// </summary>
        public static bool SetCanvasIsPersistentByPath(string pCanvasPath, bool isPersistent)
        {
            lock (_lock)
            {
                return _SetCanvasIsPersistentByPath(pCanvasPath, isPersistent);
            }
        }

        /// <summary>
        /// Item id form of the persistence setter.
        /// </summary>
        public static bool SetCanvasIsPersistentByItemId(int canvasItemId, bool isPersistent)
        {
            lock (_lock)
            {
                return _SetCanvasIsPersistentByItemId(canvasItemId, isPersistent);
            }
        }

        /// <summary>
        /// Creates a generated mesh of the given type with hVertexCt by vVertexCt vertices and
        /// hCtrlPtCt by vCtrlPtCt control points, for example 10 by 10 and 4 by 4. The counts are
        /// forwarded without checks, alongside the usual DMX id flag and values.
        /// </summary>
        public static bool CreateMeshGenerated(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateMeshGenerated(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Places the generated mesh in the folder at pMeshFolderPath; the count arguments match
        /// CreateMeshGenerated.
        /// </summary>
        public static bool CreateMeshGeneratedByPath(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, string pMeshFolderPath, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateMeshGeneratedByPath(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, pMeshFolderPath, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        /// <summary>
        /// Places the generated mesh in the folder identified by meshFolderItemId.
        /// </summary>
        public static bool CreateMeshGeneratedByItemId(int type, int hVertexCt, int vVertexCt, int hCtrlPtCt, int vCtrlPtCt, int meshFolderItemId, bool setDmxIds, int newDmxFolderId, int newDmxId)
        {
            lock (_lock)
            {
                return _CreateMeshGeneratedByItemId(type, hVertexCt, vVertexCt, hCtrlPtCt, vCtrlPtCt, meshFolderItemId, setDmxIds, newDmxFolderId, newDmxId);
            }
        }

        public static bool ExecuteMeshGeneratedBinaryCmdByDmxId(int dmxFolderId, int dmxId, byte[] binaryCmd)
        {
            lock (_lock)
            {
                // The size is taken from binaryCmd.Length, so a 16-byte array always sends 16. A
                // null array throws NullReferenceException before the native call, and the lock
                // statement releases _lock on that exception.
                return _ExecuteMeshGeneratedBinaryCmdByDmxId(dmxFolderId, dmxId, binaryCmd, binaryCmd.Length);
            }
        }

        public static bool ExecuteMeshGeneratedBinaryCmdByPath(string pMeshGeneratedPath, byte[] binaryCmd)
        {
            lock (_lock)
            {
                // Path form; the size again comes from the array length, so binaryCmd must not be
                // null.
                return _ExecuteMeshGeneratedBinaryCmdByPath(pMeshGeneratedPath, binaryCmd, binaryCmd.Length);
            }
        }

        public static bool ExecuteMeshGeneratedBinaryCmdByItemId(int MeshGeneratedItemId, byte[] binaryCmd)
        {
            lock (_lock)
            {
                // Item id form with the same length rule.
                return _ExecuteMeshGeneratedBinaryCmdByItemId(MeshGeneratedItemId, binaryCmd, binaryCmd.Length);
            }
        }

        /// <summary>
        /// Returns the native width directly as an int with no separate success flag, so a lookup
        /// failure can only show up in the value the native side returns.
        /// </summary>
        public static int GetMediaWidthByDmxId(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _GetMediaWidthByDmxId(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the width query.
        /// </summary>
        public static int GetMediaWidthByPath(string pPath)
        {
            lock (_lock)
            {
                return _GetMediaWidthByPath(pPath);
            }
        }

        /// <summary>
        /// Item id form of the width query.
        /// </summary>
        public static int GetMediaWidthByItemId(int itemId)
        {
            lock (_lock)
            {
                return _GetMediaWidthByItemId(itemId);
            }
        }

        /// <summary>
        /// Height counterpart of GetMediaWidthByDmxId, with the same plain int result.
        /// </summary>
        public static int GetMediaHeightByDmxId(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _GetMediaHeightByDmxId(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the height query.
        /// </summary>
        public static int GetMediaHeightByPath(string pPath)
        {
            lock (_lock)
            {
                return _GetMediaHeightByPath(pPath);
            }
        }

        /// <summary>
        /// Item id form of the height query.
        /// </summary>
        public static int GetMediaHeightByItemId(int itemId)
        {
            lock (_lock)
            {
                return _GetMediaHeightByItemId(itemId);
            }
        }

        /// <summary>
        /// Writes the current project's location on disc to pPath; check the result before using
        /// it.
        /// </summary>
        public static bool GetProjectPathOnDisc(out string pPath)
        {
            lock (_lock)
            {
                return _GetProjectPathOnDisc(out pPath);
            }
        }

        /// <summary>
        /// SaveProjectAs, SaveProjectCopy and BundleProject share the same path and name arguments
        /// and differ only in the native entry point they call.
        /// </summary>
        public static bool SaveProjectAs(string pPath, string pName)
        {
            lock (_lock)
            {
                return _SaveProjectAs(pPath, pName);
            }
        }

        /// <summary>
        /// Copy form; same arguments as SaveProjectAs.
        /// </summary>
        public static bool SaveProjectCopy(string pPath, string pName)
        {
            lock (_lock)
            {
                return _SaveProjectCopy(pPath, pName);
            }
        }

        /// <summary>
        /// Bundle form; same arguments as SaveProjectAs.
        /// </summary>
        public static bool BundleProject(string pPath, string pName)
        {
            lock (_lock)
            {
                return _BundleProject(pPath, pName);
            }
        }

        /// <summary>
        /// Renames the resource at project path pProjectPath to pNewName.
        /// </summary>
        public static bool RenameResourceByPath(string pProjectPath, string pNewName)
        {
            lock (_lock)
            {
                return _RenameResourceByPath(pProjectPath, pNewName);
            }
        }

        /// <summary>
        /// Locates the resource by treeItemId despite the ItemIndex in the method name.
        /// </summary>
        public static bool RenameResourceByItemIndex(int treeItemId, string pNewName)
        {
            lock (_lock)
            {
                return _RenameResourceByItemIndex(treeItemId, pNewName);
            }
        }

        /// <summary>
        /// Locates the resource by its DMX folder id and DMX id pair.
        /// </summary>
        public static bool RenameResourceByDmxId(int dmxfolderId, int dmxId, string pNewName)
        {
            lock (_lock)
            {
                return _RenameResourceByDmxId(dmxfolderId, dmxId, pNewName);
            }
        }

        /// <summary>
        /// Sets, from doAddToStack, whether commands sent to this canvas are added to its stack.
        /// </summary>
        public static bool SetAddCanvasCmdsToStackByDmxId(int dmxFolderId, int dmxId, bool doAddToStack)
        {
            lock (_lock)
            {
                return _SetAddCanvasCmdsToStackByDmxId(dmxFolderId, dmxId, doAddToStack);
            }
        }

        /// <summary>
        /// Path form of the stack setting.
        /// </summary>
        public static bool SetAddCanvasCmdsToStackByPath(string pCanvasPath, bool doAddToStack)
        {
            lock (_lock)
            {
                return _SetAddCanvasCmdsToStackByPath(pCanvasPath, doAddToStack);
            }
        }

        /// <summary>
        /// Item id form of the stack setting.
        /// </summary>
        public static bool SetAddCanvasCmdsToStackByItemId(int canvasItemId, bool doAddToStack)
        {
            lock (_lock)
            {
                return _SetAddCanvasCmdsToStackByItemId(canvasItemId,doAddToStack);
            }
        }

        /// <summary>
        /// Returns the native int result unchanged instead of a bool, so the caller interprets it.
        /// </summary>
        public static int SetPassiveMode(bool enable)
        {
            lock (_lock)
            {
                return _SetPassiveMode(enable);
            }
        }

        /// <summary>
        /// Forwards the adapter name string unchanged.
        /// </summary>
        public static bool SetPreferredAdapterName(string pAdapterName)
        {
            lock (_lock)
            {
                return _SetPreferredAdapterName(pAdapterName);
            }
        }

        /// <summary>
        /// Clears the empty entries of the playlist; the ClearAll methods below use the same
        /// addressing but clear every entry.
        /// </summary>
        public static bool ClearEmptyPlayListEntriesByDmxId(int playlistDmxFolderId, int playlistDmxId)
        {
            lock (_lock)
            {
                return _ClearEmptyPlayListEntriesByDmxId(playlistDmxFolderId, playlistDmxId);
            }
        }

        /// <summary>
        /// Path form of the empty-entry clear.
        /// </summary>
        public static bool ClearEmptyPlayListEntriesByPath(string pPlaylistPath)
        {
            lock (_lock)
            {
                return _ClearEmptyPlayListEntriesByPath(pPlaylistPath);
            }
        }

        /// <summary>
        /// Item id form of the empty-entry clear.
        /// </summary>
        public static bool ClearEmptyPlayListEntriesByItemId(int playlistItemId)
        {
            lock (_lock)
            {
                return _ClearEmptyPlayListEntriesByItemId(playlistItemId);
            }
        }

        /// <summary>
        /// Clears all entries of the playlist located by its DMX id pair.
        /// </summary>
        public static bool ClearAllPlayListEntriesByDmxId(int playlistDmxFolderId, int playlistDmxId)
        {
            lock (_lock)
            {
                return _ClearAllPlayListEntriesByDmxId(playlistDmxFolderId, playlistDmxId);
            }
        }

        /// <summary>
        /// Path form of the full clear.
        /// </summary>
        public static bool ClearAllPlayListEntriesByPath(string pPlaylistPath)
        {
            lock (_lock)
            {
                return _ClearAllPlayListEntriesByPath(pPlaylistPath);
            }
        }

        /// <summary>
        /// Item id form of the full clear.
        /// </summary>
        public static bool ClearAllPlayListEntriesByItemId(int playlistItemId)
        {
            lock (_lock)
            {
                return _ClearAllPlayListEntriesByItemId(playlistItemId);
            }
        }

        /// <summary>
        /// Adds a sublayer on the given site and device; RemoveSublayers takes the same pair.
        /// </summary>
        public static bool AddSublayer(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _AddSublayer(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// The plural name is the only hint here of how many sublayers are removed; the count is
        /// decided by the native side.
        /// </summary>
        public static bool RemoveSublayers(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _RemoveSublayers(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// targetType is a plain int forwarded unchanged for the given site and device.
        /// </summary>
        public static bool SetAssignResourceTarget(int siteNum, int deviceNum, int targetType)
        {
            lock (_lock)
            {
                return _SetAssignResourceTarget(siteNum, deviceNum, targetType);
            }
        }

        /// <summary>
        /// Stores the active state of siteNum into sequence seqNum; the Device and Param forms
        /// narrow the scope with deviceNum and then pParamName.
        /// </summary>
        public static bool StoreActiveSiteToSeq(int seqNum, int siteNum)
        {
            lock(_lock)
            {
                return _StoreActiveSiteToSeq(seqNum, siteNum);
            }
        }
        
        /// <summary>
        /// Device-scoped form of the store.
        /// </summary>
        public static bool StoreActiveDeviceToSeq(int seqNum, int siteNum, int deviceNum)
        {
            lock(_lock)
            {
                return _StoreActiveDeviceToSeq(seqNum, siteNum, deviceNum);
            }
        }
        
        /// <summary>
        /// Parameter-scoped form of the store.
        /// </summary>
        public static bool StoreActiveParamToSeq(int seqNum, int siteNum, int deviceNum, string pParamName)
        {
            lock(_lock)
            {
                return _StoreActiveParamToSeq(seqNum, siteNum, deviceNum, pParamName);
            }
        }

        /// <summary>
        /// Adds the image sequence in pFolderPath for siteNum with the given DMX ids; fps is the
        /// frame rate, for example 25.
        /// </summary>
        public static bool AddImageSequence(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequence(pFolderPath, siteNum, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Like AddImageSequence, but places the result in the folder named pFoldername.
        /// </summary>
        public static bool AddImageSequenceToFolder(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, string pFoldername, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceToFolder(pFolderPath, siteNum, dmxFolderId, dmxId, pFoldername, fps);
            }
        }

        /// <summary>
        /// Like AddImageSequence, but places the result under treeItemId.
        /// </summary>
        public static bool AddImageSequenceToTreeItem(string pFolderPath, int siteNum, int dmxFolderId, int dmxId, int treeItemId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceToTreeItem(pFolderPath, siteNum, dmxFolderId, dmxId, treeItemId, fps);
            }
        }

        /// <summary>
        /// Local-node form with only the folder path and fps; no site or DMX ids are passed.
        /// </summary>
        public static bool AddImageSequenceFromLocalNode(string pFolderPath, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNode(pFolderPath, fps);
            }
        }

        /// <summary>
        /// Local-node form that also supplies the DMX id pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeWithId(string pFolderPath, int dmxFolderId, int dmxId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNodeWithId(pFolderPath, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Local-node form that places the sequence in the folder named pFoldername.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToFolder(string pFolderPath, string pFoldername, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNodeToFolder(pFolderPath, pFoldername, fps);
            }
        }

        /// <summary>
        /// Local-node form with both a target folder name and a DMX id pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToFolderWithId(string pFolderPath, string pFoldername, int dmxFolderId, int dmxId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNodeToFolderWithId(pFolderPath, pFoldername, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Local-node form that places the sequence under treeItemId.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToTreeItem(string pFolderPath, int treeItemId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNodeToTreeItem(pFolderPath, treeItemId, fps);
            }
        }

        /// <summary>
        /// Local-node form with both a tree item and a DMX id pair.
        /// </summary>
        public static bool AddImageSequenceFromLocalNodeToTreeItemWithId(string pFolderPath, int treeItemId, int dmxFolderId, int dmxId, int fps)
        {
            lock (_lock)
            {
                return _AddImageSequenceFromLocalNodeToTreeItemWithId(pFolderPath, treeItemId, dmxFolderId, dmxId, fps);
            }
        }

        /// <summary>
        /// Sends formatted text to the resource located by its DMX id pair; the Wide variant takes
        /// the same arguments but calls a separate native entry point.
        /// </summary>
        public static bool SetTextFormatted(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetTextFormatted(dmxFolderId, dmxId, pText);
            }
        }

        /// <summary>
        /// Wide form; how pText is marshalled is decided by the native declaration, not here.
        /// </summary>
        public static bool SetTextFormattedWide(int dmxFolderId, int dmxId, string pText)
        {
            lock (_lock)
            {
                return _SetTextFormattedWide(dmxFolderId, dmxId, pText);
            }
        }

        /// <summary>
        /// pendingOnly is forwarded as a flag that limits which streaming text is cleared.
        /// </summary>
        public static bool ClearStreamingText(int dmxFolderId, int dmxId, bool pendingOnly)
        {
            lock (_lock)
            {
                return _ClearStreamingText(dmxFolderId, dmxId, pendingOnly);
            }
        }

        /// <summary>
        /// Fills pInfo with the current cue information for sequence seqNum; check the result
        /// before reading it.
        /// </summary>
        public static bool GetCurrentTimeCueInfo(int seqNum, out CueInfoStruct pInfo)
        {
            lock (_lock)
            {
                return _GetCurrentTimeCueInfo(seqNum, out pInfo);
            }
        }

        /// <summary>
        /// Same query, narrowed by cueKind, which is forwarded as a plain int.
        /// </summary>
        public static bool GetCurrentTimeCueInfoByType(int seqNum, int cueKind, out CueInfoStruct pInfo)
        {
            lock (_lock)
            {
                return _GetCurrentTimeCueInfoByType(seqNum, cueKind, out pInfo);
            }
        }

        /// <summary>
        /// Spreads the resource at pProjectPath to siteNum.
        /// </summary>
        public static bool SpreadToSite(string pProjectPath, int siteNum)
        {
            lock (_lock)
            {
                return _SpreadToSite(pProjectPath, siteNum);
            }
        }

        /// <summary>
        /// Spreads the resource located by its DMX id pair to siteNum.
        /// </summary>
        public static bool SpreadToSiteById(int dmxFolderId, int dmxId, int siteNum)
        {
            lock (_lock)
            {
                return _SpreadToSiteById(dmxFolderId, dmxId, siteNum);
            }
        }

        /// <summary>
        /// The bool here is the native answer itself, so false may mean inconsistent or a failed
        /// lookup; this wrapper cannot tell those apart.
        /// </summary>
        public static bool GetResourceIsConsistentById(int dmxFolderId, int dmxId)
        {
            lock(_lock)
            {
                return _GetResourceIsConsistentById(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Path form of the consistency check.
        /// </summary>
        public static bool GetResourceIsConsistentByName(string pProjectPath)
        {
            lock (_lock)
            {
                return _GetResourceIsConsistentByName(pProjectPath);
            }
        }

        /// <summary>
        /// Tree item form of the consistency check.
        /// </summary>
        public static bool GetResourceIsConsistentByTreeItem(int treeItemId)
        {
            lock (_lock)
            {
                return _GetResourceIsConsistentByTreeItem(treeItemId);
            }
        }

        /// <summary>
        /// Sets the property propertyType on the watched folder at pFolderPath to enable.
        /// </summary>
        public static bool SetWatchedFolderProperty(string pFolderPath, int propertyType, bool enable)
        {
            lock (_lock)
            {
                return _SetWatchedFolderProperty(pFolderPath, propertyType, enable);
            }
        }

        /// <summary>
        /// Tree item form of the watched-folder setter.
        /// </summary>
        public static bool SetWatchedFolderPropertyByTreeItem(int treeItemId, int propertyType, bool enable)
        {
            lock (_lock)
            {
                return _SetWatchedFolderPropertyByTreeItem(treeItemId, propertyType, enable);
            }
        }

        /// <summary>
        /// Sets whether the folder at pFolderPath spreads to siteId.
        /// </summary>
        public static bool SetFolderSpreadToSite(string pFolderPath, int siteId, bool enable)
        {
            lock (_lock)
            {
                return _SetFolderSpreadToSite(pFolderPath, siteId, enable);
            }
        }

        /// <summary>
        /// Tree item form of the spread setter.
        /// </summary>
        public static bool SetFolderSpreadToSiteByTreeItem(int treeItemId, int siteId, bool enable)
        {
            lock (_lock)
            {
                return _SetFolderSpreadToSiteByTreeItem(treeItemId, siteId, enable);
            }
        }

        /// <summary>
        /// The result reports whether the call succeeded, and pEnabled carries the property value;
        /// check the first before trusting the second.
        /// </summary>
        public static bool GetWatchedFolderPropertyValue(string pFolderPath, int propertyType, out bool pEnabled)
        {
            lock (_lock)
            {
                return _GetWatchedFolderPropertyValue(pFolderPath, propertyType, out pEnabled);
            }
        }

        /// <summary>
        /// Tree item form of the property read.
        /// </summary>
        public static bool GetWatchedFolderPropertyValueByTreeItem(int treeItemId, int propertyType, out bool pEnabled)
        {
            lock (_lock)
            {
                return _GetWatchedFolderPropertyValueByTreeItem(treeItemId, propertyType, out pEnabled);
            }
        }

        /// <summary>
        /// Reads into pEnabled whether the folder spreads to siteId.
        /// </summary>
        public static bool GetFolderSpreadsToSite(string pFolderPath, int siteId, out bool pEnabled)
        {
            lock (_lock)
            {
                return _GetFolderSpreadsToSite(pFolderPath, siteId, out pEnabled);
            }
        }

        /// <summary>
        /// Tree item form of the spread read.
        /// </summary>
        public static bool GetFolderSpreadsToSiteByTreeItem(int treeItemId, int siteId, out bool pEnabled)
        {
            lock (_lock)
            {
                return _GetFolderSpreadsToSiteByTreeItem(treeItemId, siteId, out pEnabled);
            }
        }

        public static bool GetSiteIds(out int[] siteIds, out int pNumIds)
        {
            lock (_lock)
            {
                // The native call fills pSiteMap and pNumIds; pNumIds is passed straight through,
                // even when res is false.
                var res = _GetSiteIds(out var pSiteMap, out pNumIds);
                // On success the native map is cast to int[]; on failure callers get an empty
                // array instead of null, so they can iterate siteIds without a null check.
                siteIds = res ? (int[]) pSiteMap : new int[0];
                return res;
            }
        }

        public static ErrorCodes GetSiteIdsEffective(out int[] siteIds, out int pNumIds)
        {
            lock (_lock)
            {
                // Same native output handling as GetSiteIds, but through the Effective entry
                // point.
                var res = _GetSiteIdsEffective(out var pSiteMap, out pNumIds);
                siteIds = res ? (int[])pSiteMap : new int[0];
                // On failure GetLastError is read while _lock is still held, so no other wrapper
                // in this class can make a native call between the failed call and the error read.
                return res ? ErrorCodes.None : GetLastError();
            }
        }

        public static bool GetSiteType(int siteNum, out string pTypeString)
        {
            lock (_lock)
            {
                return _GetSiteType(siteNum, out pTypeString);
            }
        }

        public static bool GetSiteAttributeAsInt(int siteNum, string pAttribute, out int intValue)
        {
            lock (_lock)
            {
                // Uses the shared native site attribute getter and converts its untyped result
                // afterwards.
                var res = _GetSiteAttribute(siteNum, pAttribute, out var value);
                // The cast runs only on success; on failure intValue is 0, which looks like a real
                // 0 unless the bool result is checked.
                intValue = res ? (int) value : 0;
                return res;
            }
        }

        public static bool GetDeviceIds(int siteNum, out int[] deviceIds, out int pNumIds)
        {
            lock (_lock)
            {
                // Same pattern as GetSiteIds, scoped to the devices of siteNum.
                var res = _GetDeviceIds(siteNum, out var pDeviceMap, out pNumIds);
                // On failure deviceIds is an empty array rather than null.
                deviceIds = res ? (int[])pDeviceMap : new int[0];
                return res;
            }
        }

        public static bool GetDeviceType(int siteNum, int deviceNum, out string pTypeString)
        {
            lock (_lock)
            {
                // Writes the device type string for the given site and device to pTypeString.
                return _GetDeviceType(siteNum, deviceNum, out pTypeString);
            }
        }

        public static bool GetDeviceAttributeAsString(int siteNum, int deviceNum, string pAttribute, out string stringValue)
        {
            lock (_lock)
            {
                // The string and integer getters call the same native attribute function and
                // differ only in the cast applied to value.
                var res = _GetDeviceAttribute(siteNum, deviceNum, pAttribute, out var value);
                // On failure stringValue is string.Empty, so an empty result is ambiguous without
                // checking res.
                stringValue = res ? (string) value : string.Empty;
                return res;
            }
        }

        public static bool GetDeviceAttributeAsInteger(int siteNum, int deviceNum, string pAttribute, out int intValue)
        {
            lock (_lock)
            {
                // Same native call as the string getter, read as an int.
                var res = _GetDeviceAttribute(siteNum, deviceNum, pAttribute, out var value);
                // On failure intValue is 0.
                intValue = res ? (int) value : 0;
                return res;
            }
        }

        /// <summary>
        /// inRadians chooses the unit of yaw, pitch and roll, so 90 degrees is about 1.5708 when
        /// inRadians is true; silent and direct are forwarded as flags.
        /// </summary>
        public static bool SetYawPitchRoll(int siteNum, int deviceNum, bool inRadians, double yaw, double pitch, double roll, bool silent, bool direct)
        {
            lock (_lock)
            {
                return _SetYawPitchRoll(siteNum, deviceNum, inRadians, yaw, pitch, roll, silent, direct);
            }
        }

        public static bool GetYawPitchRoll(int siteNum, int deviceNum, bool inRadians, out double pYaw, out double pPitch, out double pRoll)
        {
            lock (_lock)
            {
                // The three angles come back in the unit that inRadians selects.
                return _GetYawPitchRoll(siteNum, deviceNum, inRadians, out pYaw, out pPitch, out pRoll);
            }
        }

        public static bool SetCompositingPassRenderTargetSize(int siteNum, int deviceNum, int width, int height)
        {
            lock (_lock)
            {
                // Sets the compositing pass render target to width by height on the given site and
                // device, with no validation here.
                return _SetCompositingPassRenderTargetSize(siteNum, deviceNum, width, height);
            }
        }
    }
}
