/*
 * Wraps two automation connections, the static PbAuto (master) and PbAutoB (backup), so that the
 * Update methods send each command to both servers in the same order. The static part rebuilds a
 * shared dictionary of project items from the master's tree under a lock and raises
 * ProjectTreeUpdated when it is done. It also imports files on either connection and polls until
 * their metadata is valid. The instance part keeps per-instance initialization flags and adapter
 * names, so ConnectPB or the individual connect methods must run before commands are sent, and
 * DisconnectPB tears both connections down. A static helper builds a byte command that sets mesh
 * control points from a 3 by 3 matrix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using Sellaza.PandorasBox;

namespace Sellaza.Interop.PandorasAutomation
{
    /// <summary>
    /// A class that provides an easier way to interact with the master and backup automation connections.
    /// </summary>
	public class AutomationHelper
    {
        /// <summary>
        /// Set only after a master Initialize or InitializeTCP call returns without throwing.
        /// ConnectPbMaster reads it to uninitialize before reconnecting, and DisconnectPB clears
        /// it.
        /// </summary>
        private bool _pbAutoInitialized;
        /// <summary>
        /// Backup counterpart of _pbAutoInitialized, read by ConnectPBBackup and cleared by
        /// DisconnectPB.
        /// </summary>
        private bool _pbAutoBackInitialized;
        /// <summary>
        /// Adapter name passed to SetPreferredAdapterName in TCP mode. ConnectPbMaster and
        /// ConnectPBBackup both read this value.
        /// </summary>
        private string _masterAdapter = "";
        private string _backupadapter = "";
        private bool _isTCPMode;

        /// <summary>
        /// Each name carries a Description attribute holding its display ratio text. The numeric
        /// values are not sequential, so renumbering one changes what any stored or passed value
        /// means.
        /// </summary>
        public enum DisplayModeEnum
        {
            [Description("4:3")] 
            Ratio_4_3 = 12, 
            [Description("16:9")] 
            Ratio_16_9 = 9, 
            [Description("16:10")] 
            Ratio_16_10 = 10, 
            [Description("1:1")] 
            Ratio_1_1 = 16, 
            [Description("Custom")] 
            Custom = 0 
        }

        /// <summary>
        /// Static, so every subscriber hears every refresh. It is raised with a null sender and
        /// empty args after PBA_GetProjectTree rebuilds or empties the collection.
        /// </summary>
        public static event EventHandler ProjectTreeUpdated;

        /// <summary>
        /// Keyed by tree index as a string. It is null until the first refresh and is replaced by a
        /// new dictionary on each refresh, so a caller holding an old reference keeps the earlier
        /// contents.
        /// </summary>
        public static Dictionary<string, PbProjectItem> PbProjectItemCollection { get; set; }
        #region PbAuto Methods

        /// <summary>
        /// Serializes refreshes so that only one thread builds the collection at a time.
        /// </summary>
        private static object _refreshLock = new object();
        /// <summary>
        /// Checked before the lock is taken, so a call that sees a refresh running returns at once
        /// instead of queuing. The finally block clears it, so an exception does not leave it set.
        /// </summary>
        private static bool _isRefreshing = false;
        /// <summary>
        /// Project path of tree item 0 when that item is a folder. It is reset to empty at the
        /// start of each refresh and again when the tree is discarded.
        /// </summary>
        public static string PBA_ProjectRoot = "";
        /// <summary>
        /// Four-second default. PBA_GetProjectTree takes its still-image time as an argument, so
        /// this value applies only where a caller passes it in.
        /// </summary>
        public static TimeSpan PbAutoDefaultStillImageTime = new TimeSpan(0, 0, 4); //buffer is changeable


        /// <summary>
        /// Reads every tree item from the master connection and fills PbProjectItemCollection,
        /// turning '/' separators into '\\'. The connection check runs inside the lock, so a
        /// disconnected master leaves the previous collection untouched and raises no event.
        /// </summary>
        public static void PBA_GetProjectTree(TimeSpan DefaultStillImageTime, string iIP, bool getThumbs = true)
        {
            // Prevent overlapping calls
            if (_isRefreshing) return;

            lock (_refreshLock)
            {
                // Returning here skips the try block, so _isRefreshing is never set and needs no
                // reset.
                if (!PbAuto.GetIsConnected()) return;

                _isRefreshing = true;
                try
                {

                // Assigning a new dictionary leaves any reference a caller took to the previous
                // one intact.
                PbProjectItemCollection = new Dictionary<string, PbProjectItem>();
                PBA_ProjectRoot = "";

                int itemCount = PbAuto.GetNumTreeItemsInProject();
                bool hadUnsupportedTypes = false;

                for (int itemIndex = 0; itemIndex < itemCount; itemIndex++)
                {
					// A failed read stops the loop and marks the tree as unsupported, which
					// discards every item collected so far.
					if (!PbAuto.GetTreeItemInfo(itemIndex, out TreeItemStruct treeItem))
					{
						hadUnsupportedTypes = true;
						break;
					}

					string idPath = treeItem.idPath.Replace('/', '\\');
					TreeItemType type = treeItem.itemType;

					if (type == TreeItemType.Folder)
					{
						string path = treeItem.projectPath.Replace("/", "\\");
						PbProjectItem folderItem = new PbProjectItem { Id = itemIndex, ItemType = type, ProjectPath = path, IdPath = idPath };

						// Index keys are unique within one refresh, so Add cannot hit a duplicate
						// key here.
						PbProjectItemCollection.Add(itemIndex.ToString(), folderItem);

						// Only a folder at index 0 sets the root. If item 0 is media, the root
						// stays empty.
						if (itemIndex == 0)
						{
							PBA_ProjectRoot = path;
						}
					}
					else
					{
						// Non-folder items also take their project path and their DMX folder and
						// file IDs from this media info.
						MediaStruct1 mediaInfo = new MediaStruct1();
						PbAuto.GetMediaInfoFromTreeItem(itemIndex, out mediaInfo);
						string path = mediaInfo.projectPath.Replace("/", "\\");
						PbProjectItem item = new PbProjectItem
						{
							Id = itemIndex,
							ItemType = type,
							ProjectPath = path,
							IdPath = idPath,
							FolderId = mediaInfo.dmxFolderId,
							FileId = mediaInfo.dmxId
						};

						switch (treeItem.itemType)
						{
							case TreeItemType.Media:

								// An all-zero length marks a still image, which gets
								// DefaultStillImageTime as its display length. For example, a 4 s
								// default gives "00:00:04" and "00:00:04:00".
								if (mediaInfo.length.Hours == 0 && mediaInfo.length.Minutes == 0 && mediaInfo.length.Seconds == 0 && mediaInfo.length.Frames == 0)
								{
									item.LengthHMS = DefaultStillImageTime.Hours.ToString("00") + ":" + DefaultStillImageTime.Minutes.ToString("00") + ":" + DefaultStillImageTime.Seconds.ToString("00");
									item.LengthHMSF = DefaultStillImageTime.Hours.ToString("00") + ":" + DefaultStillImageTime.Minutes.ToString("00") + ":" + DefaultStillImageTime.Seconds.ToString("00") + ":00";
								}
								else
								{
									item.LengthHMS = mediaInfo.length.Hours.ToString("00") + ":" + mediaInfo.length.Minutes.ToString("00") + ":" + mediaInfo.length.Seconds.ToString("00");
									item.LengthHMSF = mediaInfo.length.Hours.ToString("00") + ":" + mediaInfo.length.Minutes.ToString("00") + ":" + mediaInfo.length.Seconds.ToString("00") + ":" + mediaInfo.length.Frames.ToString("00");
								}

								// Durations still use the real media length, so a still image
								// keeps 0 seconds and 0 frames even though its display text shows
								// the default. Example: 00:01:05:12 at 25 fps gives 65 seconds and
								// 65 * 25 + 12 = 1637 frames.
								item.DurationTotalSeconds = mediaInfo.length.Hours * 3600 + mediaInfo.length.Minutes * 60 + mediaInfo.length.Seconds;
								item.DurationTotalFrames = item.DurationTotalSeconds * mediaInfo.fps + mediaInfo.length.Frames;
								item.Width = mediaInfo.width;
								item.Height = mediaInfo.height;
								item.FPS = mediaInfo.fps;

								if (!getThumbs)
									break;

                                break;
							// These types have no media length, so they get the default time at a
							// fixed 30 fps. A 4 s default gives 4 seconds and 120 frames.
							// LengthHMSF stays unset for them.
							case TreeItemType.TextInput:
							case TreeItemType.Browser:
							case TreeItemType.Canvas:
								item.LengthHMS = DefaultStillImageTime.Hours.ToString("00") + ":" + DefaultStillImageTime.Minutes.ToString("00") + ":" + DefaultStillImageTime.Seconds.ToString("00");
								item.DurationTotalSeconds = DefaultStillImageTime.Hours * 3600 + DefaultStillImageTime.Minutes * 60 + DefaultStillImageTime.Seconds;
								item.DurationTotalFrames = item.DurationTotalSeconds * 30;
								item.FPS = 30d;
								break;
							// These listed types keep only the common fields. Only a type not
							// listed falls to default and invalidates the whole tree.
							case TreeItemType.Unknown:
								break;
							case TreeItemType.Folder:
								break;
							case TreeItemType.Mesh:
								break;
							default:
								hadUnsupportedTypes = true;
								break;

						}
						PbProjectItemCollection.Add(itemIndex.ToString(), item);
					}
				}

                // One unsupported item empties the whole collection rather than leaving a partial
                // tree. The event below still fires, so subscribers receive the empty result.
                if (hadUnsupportedTypes)
                {
                    PbProjectItemCollection.Clear();
                    PBA_ProjectRoot = "";
                }

                ProjectTreeUpdated?.Invoke(null, EventArgs.Empty);
                }
                finally
                {
                    _isRefreshing = false;
                }
            }
        }

        /// <summary>
        /// Imports a file through the master connection, either with the IDs alone or into
        /// projectFolder when it is not blank. It then polls up to 20 times, 200 ms apart (about 4
        /// s), until the metadata for the given DMX folder and file IDs is valid. It returns false
        /// if the add call fails, if an error other than InvalidMessageId appears, or if the polls
        /// run out.
        /// </summary>
        public static bool AutoAddonAddContentFromLocalNodeWithAutoPathWithIdTryBlock(string fileName, string projectFolder, int tempFolderId, int tempFileId)
        {
            bool addResult;
            if(string.IsNullOrWhiteSpace(projectFolder))
                addResult = PbAuto.AddContentFromLocalNodeWithId(fileName, tempFolderId, tempFileId);
            else
                addResult = PbAuto.AddContentFromLocalNodeToFolderWithId(fileName, projectFolder, tempFolderId, tempFileId);

			if (!addResult)
				return false;

            foreach (var i in Enumerable.Range(0, 20))
			{
				Thread.Sleep(200);
				ErrorCodes errorCode;
				// The validity check and GetLastError run together under the shared automation
				// lock, so another thread's call cannot land between them.
				lock (PbAuto.AutomationLockUnsafe)
				{
                    if (PbAuto.GetResourceMetaDataAreValidByDmxId(tempFolderId, tempFileId))
                        return true;
					errorCode = PbAuto.GetLastError();
				}

				// None means the import is still in progress, so polling continues.
				if (errorCode == ErrorCodes.None)
					continue;

				// InvalidMessageId counts as success after a further 150 ms wait. Any other error
				// ends the call with false.
				if (errorCode != ErrorCodes.InvalidMessageId)
                    return false;

				Thread.Sleep(150);
				return true;
			}

			return false;
        }

        /// <summary>
        /// Same add-and-poll flow on the backup connection, but the check and the error read are
        /// not wrapped in PbAuto.AutomationLockUnsafe.
        /// </summary>
        public static bool AutoAddonAddContentFromLocalNodeWithAutoPathWithIdTryBlock_B(string fileName, string projectFolder, int tempFolderId, int tempFileId)
        {
            var addResult = string.IsNullOrWhiteSpace(projectFolder) ?
                PbAutoB.AddContentFromLocalNodeWithId(fileName, tempFolderId, tempFileId) :
                PbAutoB.AddContentFromLocalNodeToFolderWithId(fileName, projectFolder, tempFolderId, tempFileId);

            if (!addResult)
                return false;

            foreach (var i in Enumerable.Range(0, 20))
            {
                Thread.Sleep(200);
                if (PbAutoB.GetResourceMetaDataAreValidByDmxId(tempFolderId, tempFileId))
                    return true;
                var errorCode = PbAutoB.GetLastError();
                if (errorCode == ErrorCodes.None)
                    continue;

                if (errorCode != ErrorCodes.InvalidMessageId)
                    return false;

                Thread.Sleep(150);
                return true;
            }
            return false;
        }

        #endregion
        #region Connect PB Methods



        /// <summary>
        /// Stores the adapters and the mode, connects the master and then the backup, and raises
        /// ConnectionAliveChangedEvent with true. Connection failures are swallowed inside the
        /// connect methods, so the event fires even when neither server connected.
        /// </summary>
        public void ConnectPB(string pbIp, int domain, string pbIp_B, int domain_B, string masterAdapter = "", string backupAdapter = "", bool isTCPMode = true)
        {
            _masterAdapter = masterAdapter;
            _backupadapter = backupAdapter;
            _isTCPMode = isTCPMode;
            ConnectPbMaster(pbIp, domain, isTCPMode);
            ConnectPBBackup(pbIp_B, domain_B, isTCPMode);
            ConnectionAliveChangedEvent?.Invoke(null, true);
        }


        /// <summary>
        /// Raised with a null sender: true from ConnectPB, false from ReconnectPB.
        /// </summary>
        public event EventHandler<bool> ConnectionAliveChangedEvent;

        /// <summary>
        /// The adapter name is stored only if the library call returns without throwing. It is
        /// applied again on each TCP-mode ConnectPbMaster.
        /// </summary>
        public void SetPBMasterAdapter(string Adapter)
        {
            try
            {
                PbAuto.SetPreferredAdapterName(Adapter);
                _masterAdapter = Adapter;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The backup adapter name is stored only if the library call returns without throwing.
        /// </summary>
        public void SetPBBackupAdapter(string Adapter)
        {
            try
            {
                PbAutoB.SetPreferredAdapterName(Adapter);
                _backupadapter = Adapter;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reuses the stored adapter names. Unlike ConnectPB, it changes neither the names nor the
        /// stored mode, and it raises the event with false.
        /// </summary>
        public void ReconnectPB(string pbIp, int domain, string pbIp_B, int domain_B, bool isTCPMode)
        {
            ConnectPbMaster(pbIp, domain, isTCPMode);
            ConnectPBBackup(pbIp_B, domain_B, isTCPMode);
            ConnectionAliveChangedEvent?.Invoke(null, false);
        }

        /// <summary>
        /// Uninitializes both connections without checking the flags first.
        /// </summary>
        public void DisconnectPB()
        {
            PbAuto.UnInitialize();
            _pbAutoInitialized = false;
            PbAutoB.UnInitialize();
            _pbAutoBackInitialized = false;
        }

        /// <summary>
        /// Any existing master session is torn down first, so a repeated connect does not stack
        /// sessions. In TCP mode the adapter is set before the IP check, so an empty IP still
        /// applies the adapter but leaves the master disconnected. Exceptions are caught and
        /// dropped, so if Initialize throws the flag stays false.
        /// </summary>
        public void ConnectPbMaster(string pbIp, int domain, bool isTCPMode)
        {
            try
            {
                //unitialize first if necessary
                if (_pbAutoInitialized)
                {
                    PbAuto.UnInitialize();
                    _pbAutoInitialized = false;
                }

                if (isTCPMode)
                    PbAuto.SetPreferredAdapterName(_masterAdapter);
                //connect new server
                if (string.IsNullOrEmpty(pbIp))
                    return;


                if (isTCPMode)
                {
                    PbAuto.InitializeTCP(pbIp, domain, true);
                    _pbAutoInitialized = true;
                }
                else
                {
                    Thread.Sleep(500);
                    PbAuto.Initialize(pbIp, domain);
                    _pbAutoInitialized = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Mirrors ConnectPbMaster for PbAutoB, including the teardown, the empty-IP early return
        /// and the swallowed exceptions.
        /// </summary>
        public void ConnectPBBackup(string pbIp_B, int domain_B, bool isTCPMode)
        {
            try
            {
                //unitialize first if necessary
                if (_pbAutoBackInitialized)
                {
                    PbAutoB.UnInitialize();
                    _pbAutoBackInitialized = false;
                }

                //BrainBox and PB should run on same adapter
                if (isTCPMode)
                    PbAutoB.SetPreferredAdapterName(_masterAdapter);
                //connect new server
                if (string.IsNullOrEmpty(pbIp_B))
                    return;

                if (isTCPMode)
                {
                    PbAutoB.InitializeTCP(pbIp_B, domain_B, true);
                    _pbAutoBackInitialized = true;
                }
                else
                {
                    Thread.Sleep(500);
                    PbAutoB.Initialize(pbIp_B, domain_B);
                    _pbAutoBackInitialized = true;
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
        #region PBSet Methods

        /// <summary>
        /// Sends the same integer parameter to each device pair (dev1[i], dev2[i]), master first
        /// and then backup, for i from 0 to devCount - 1. devCount must not exceed either array's
        /// length, or an IndexOutOfRangeException stops the loop with the earlier devices already
        /// updated.
        /// </summary>
        public void UpdatePBParam(int devCount, int[] dev1, int[] dev2, string Param, int value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParam(dev1[i], dev2[i], Param, value);
                PbAutoB.SetParam(dev1[i], dev2[i], Param, value);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Double variant of UpdatePBParam with the same indexing rule and the same 1 ms gap per
        /// device.
        /// </summary>
        public void UpdatePBParamDouble(int devCount, int[] dev1, int[] dev2, string Param, double value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamDouble(dev1[i], dev2[i], Param, value);
                PbAutoB.SetParamDouble(dev1[i], dev2[i], Param, value);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// silent and direct are passed through unchanged to both connections for every device.
        /// </summary>
        public void UpdatePBParamDoubleExtended(int devCount, int[] dev1, int[] dev2, string Param, double value, bool silent, bool direct)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamDoubleExtended(dev1[i], dev2[i], Param, value, silent, direct);
                PbAutoB.SetParamDoubleExtended(dev1[i], dev2[i], Param, value, silent, direct);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// 16-bit double variant, using the same loop and indexing rule.
        /// </summary>
        public void UpdatePBParamDouble16Bit(int devCount, int[] dev1, int[] dev2, string Param, double value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamDouble16Bit(dev1[i], dev2[i], Param, value);
                PbAutoB.SetParamDouble16Bit(dev1[i], dev2[i], Param, value);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Combines the 16-bit call with the silent and direct flags on both connections.
        /// </summary>
        public void UpdatePBParamDouble16BitExtended(int devCount, int[] dev1, int[] dev2, string Param, double value, bool silent, bool direct)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamDouble16BitExtended(dev1[i], dev2[i], Param, value, silent, direct);
                PbAutoB.SetParamDouble16BitExtended(dev1[i], dev2[i], Param, value, silent, direct);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Forwards the integer value to SetParamRelative on both connections, once per device
        /// pair.
        /// </summary>
        public void UpdatePBParamRelative(int devCount, int[] dev1, int[] dev2, string Param, int value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamRelative(dev1[i], dev2[i], Param, value);
                PbAutoB.SetParamRelative(dev1[i], dev2[i], Param, value);
                Thread.Sleep(1);
            }
        }
        /// <summary>
        /// Double counterpart of UpdatePBParamRelative with the same loop.
        /// </summary>
        public void UpdatePBParamRelativeDouble(int devCount, int[] dev1, int[] dev2, string param, double value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetParamRelativeDouble(dev1[i], dev2[i], param, value);
                PbAutoB.SetParamRelativeDouble(dev1[i], dev2[i], param, value);
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Only dev1 is read here, one volume call per entry, and devCount must not exceed its
        /// length.
        /// </summary>
        public void UpdatePBASIOMaster(int devCount, int[] dev1, double value)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.SetASIOMasterVolume(dev1[i], value);
                PbAutoB.SetASIOMasterVolume(dev1[i], value);
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Pairs with a zero in either ID are skipped and get no sleep, so only pairs with two
        /// nonzero IDs receive the assignment.
        /// </summary>
        public void UpdatePBMedia(int devCount, int[] dev1, int[] dev2, int Media1, int Media2)
        {
            for (int i = 0; i < devCount; i++)
            {
                if (dev1[i] != 0 && dev2[i] != 0)
                {
                    PbAuto.AssignMedia(dev1[i], dev2[i], Media1, Media2);
                    PbAutoB.AssignMedia(dev1[i], dev2[i], Media1, Media2);
                    Thread.Sleep(1);
                }
            }
        }

        /// <summary>
        /// Unlike UpdatePBMedia, pairs containing zero IDs are not filtered out.
        /// </summary>
        public void UpdatePBMesh(int devCount, int[] dev1, int[] dev2, int Mesh1, int Mesh2)
        {
            for (int i = 0; i < devCount; i++)
            {
                PbAuto.AssignMesh(dev1[i], dev2[i], Mesh1, Mesh2);
                PbAutoB.AssignMesh(dev1[i], dev2[i], Mesh1, Mesh2);
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Text updates wait 5 ms per asset instead of 1 ms.
        /// </summary>
        public void UpdatePBTextAsset(int AssetCount, int[] ass1, int[] ass2, string iText)
        {
            for (int i = 0; i < AssetCount; i++)
            {
                PbAuto.SetTextWide(ass1[i], ass2[i], iText);
                PbAutoB.SetTextWide(ass1[i], ass2[i], iText);
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// One call per connection, with no delay between them.
        /// </summary>
        public void UpdatePBSeq(int seq, int value)
        {
            PbAuto.SetSequenceTransparency(seq, value);
            PbAutoB.SetSequenceTransparency(seq, value);
        }

        public void UpdatePBStoreToSeq(int seqId)
        {
            PbAuto.StoreActive(seqId);
            PbAutoB.StoreActive(seqId);
        }

        public void UpdatePBSeqNextCue(int seqId)
        {
            PbAuto.MoveSequenceToLastNextCue(seqId, true);
            PbAutoB.MoveSequenceToLastNextCue(seqId, true);
        }

        public void UpdatePBSeqLastCue(int seqId)
        {
            PbAuto.MoveSequenceToLastNextCue(seqId, false);
            PbAutoB.MoveSequenceToLastNextCue(seqId, false);
        }

        public void UpdatePBSeqNextFrame(int seqId)
        {
            PbAuto.MoveSequenceToLastNextFrame(seqId, true);
            PbAutoB.MoveSequenceToLastNextFrame(seqId, true);
        }

        public void UpdatePBSeqLastFrame(int seqId)
        {
            PbAuto.MoveSequenceToLastNextFrame(seqId, false);
            PbAutoB.MoveSequenceToLastNextFrame(seqId, false);
        }

        /// <summary>
        /// Only the exact, case-sensitive strings Play, Pause and Stop send a command. "None" and
        /// any other string do nothing.
        /// </summary>
        public void UpdatePBSeqState(int seqId, string seqState)
        {
            switch (seqState)
            {
                case "Play":
                    PbAuto.SetSequenceTransportMode(seqId, "Play");
                    PbAutoB.SetSequenceTransportMode(seqId, "Play");
                    break;
                case "Pause":
                    PbAuto.SetSequenceTransportMode(seqId, "Pause");
                    PbAutoB.SetSequenceTransportMode(seqId, "Pause");
                    break;
                case "Stop":
                    PbAuto.SetSequenceTransportMode(seqId, "Stop");
                    PbAutoB.SetSequenceTransportMode(seqId, "Stop");
                    break;
                case "None":
                    break;
            }
        }

        /// <summary>
        /// The cue move goes to both connections first, and after 20 ms the transport mode follows.
        /// For "None" or an unknown state, only the cue move happens.
        /// </summary>
        public void UpdatePBSeqCue(int seq, int cue, string state)
        {
            PbAuto.MoveSequenceToCue(seq, cue);
            PbAutoB.MoveSequenceToCue(seq, cue);
            switch (state)
            {
                case "Play":
                    //helps steam :)
                    Thread.Sleep(20);
                    PbAuto.SetSequenceTransportMode(seq, "Play");
                    PbAutoB.SetSequenceTransportMode(seq, "Play");
                    break;
                case "Pause":
                    //helps steam :)
                    Thread.Sleep(20);
                    PbAuto.SetSequenceTransportMode(seq, "Pause");
                    PbAutoB.SetSequenceTransportMode(seq, "Pause");
                    break;
                case "Stop":
                    //helps steam :)
                    Thread.Sleep(20);
                    PbAuto.SetSequenceTransportMode(seq, "Stop");
                    PbAutoB.SetSequenceTransportMode(seq, "Stop");
                    break;
                case "None":
                    break;
            }
        }

        #endregion


        #region PB 5.4 commands

        /// <summary>
        /// 4R2 Command, required for mesh control vertex update, PB will convert it to C mesh command
        /// </summary>
        public static byte[] GenerateCommandSetCMeshControlPointsByMatrixForMesh(double[][] matrix)
        {
            // Serializes an int command code, a short line value, two narrow strings and nine
            // doubles in row-major order. matrix needs at least 3 rows of 3 values each. Extra
            // entries are ignored, and a smaller array throws before any bytes are returned.
            var compiler = new ByteUtil();
            compiler.writeInt(110); // CMD_MESH = 110
            compiler.writeShort(1); // line
            compiler.writeStringNarrow("SetControlPointsByMatrix");
            compiler.writeStringNarrow("mesh");
            compiler.writeDouble(matrix[0][0]);
            compiler.writeDouble(matrix[0][1]);
            compiler.writeDouble(matrix[0][2]);
            compiler.writeDouble(matrix[1][0]);
            compiler.writeDouble(matrix[1][1]);
            compiler.writeDouble(matrix[1][2]);
            compiler.writeDouble(matrix[2][0]);
            compiler.writeDouble(matrix[2][1]);
            compiler.writeDouble(matrix[2][2]);

            // Sized from compiler.Length, so the returned array holds exactly the bytes written.
            byte[] command = new byte[compiler.Length];
            compiler.CopyTo(command, 0);
            return command;
        }

        #endregion
    }

}
