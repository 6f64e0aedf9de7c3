/*
 * Declares the managed side of a native automation interface: enums whose numeric values cross the
 * boundary, fixed-layout structs for marshalling records, a JSON-serializable project item class,
 * and a static class of interop wrappers. Each public wrapper in PbAutoB takes one shared lock,
 * forwards its arguments unchanged to a matching extern entry point in a 64-bit native library,
 * and returns the native result as is. Strings go out as UTF-8 and booleans as single bytes. A
 * failure is read back as an ErrorCodes value through GetLastError, which is itself another locked
 * native call.
 */
using System;
using System.Runtime.InteropServices;
using System.Net.Sockets;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Drawing.Imaging;
using Newtonsoft.Json;


namespace Sellaza.Interop.PandorasAutomation
{
    /// <summary>
    /// Transport modes are plain ints. None is 0 and Play is 1, so implicit numbering gives Stop 2,
    /// Pause 3, Jump 4 and Wait 5. Reordering or inserting members would change the numbers these
    /// names stand for.
    /// </summary>
    public enum ExvTransportModes : int
    {
        None = 0,
        Play = 1,
        Stop,
        Pause,
        Jump,
        Wait,
    }

    /// <summary>
    /// Values count up from Unknown = 0, giving Folder 1 through Canvas 6. TreeItemStruct.itemType
    /// and PbProjectItem.ItemType hold these values, and PathEntry treats only Folder specially.
    /// </summary>
    public enum TreeItemType : int
    {
        Unknown = 0,
        Folder,
        Media,
        Mesh,
        TextInput,
        Browser,
        Canvas
    };

    /// <summary>
    /// Codes are numbered implicitly from None = 0, so a member's position is its value:
    /// HandshakeTimeout is 31, Unknown is 43 (not the last member) and InvalidContentType is 46.
    /// GetLastError casts the raw native int straight to this type, so a new member must go at the
    /// end. A number with no member, such as 47, still casts and prints as "47".
    /// </summary>
    public enum ErrorCodes : int
    {
        None = 0,
        NoConnection,
        WrongParam,
        AddressTranslation,
        CouldNotConnectToSocket,
        HandshakeFailed,
        RequestTimedOut,
        WrongMessageReturned,
        ParamPointer,
        WrongClient,
        HostInvalidLayer,
        HostInvalidSequence,
        HostInvalidPointer,
        HostInvalidParameterName,
        HostInvalidParam,
        InvalidPort,
        WrongNetworkProtocol,
        AlreadyConnected,
        InvalidCueId,
        InvalidCueButtonId,
        InvalidDomainNr,
        GraphicLayerNotCreated,
        InvalidSiteId,
        InvalidViewId,
        InvalidCast,
        AddingVideoLayerNotAllowed,
        InvalidLayerMoveTarget,
        InvalidFolderPath,
        DmxResourceNotFound,
        NoAdditionalSequenceAllowed,
        InvalidContentPath,
        HandshakeTimeout,
        FunctionNotSupportedByOS,
        TreeItemIndexNoMediaFile,
        TreeItemNotFound,
        InvalidTreeItemIndex,
        NoThumbnailAvailable,
        EncryptionKeyNotValid,
        EncryptionPolicyNotValid,
        NoEncryptionManager,
        InvalidMessageId,
        WatchedFolderUnkownProperty,
        FolderNotWatched,
        Unknown,
        NoProject,
        HostInvalidAttributeName,
        InvalidContentType,
    };

    /// <summary>
    /// Numbering starts at 1 and there is no zero member, so default(TargetType) is 0 and matches
    /// no name.
    /// </summary>
    public enum TargetType : int
    {

        eAssignResourceTargetParent = 1,
        eAssignResourceTargetSublayer = 2,
        eAssignResourceTargetAll = 3
    };

    public static partial class PbAutoB
    {
        /// <summary>
        /// A single monitor shared by every wrapper below, so at most one thread is inside the
        /// native library through this class at a time. Each call locks on its own, so a sequence
        /// such as a setter followed by GetLastError is not one atomic step.
        /// </summary>
        static readonly Object _lock = new Object();

        /// <summary>
        /// The I1 return attribute reads the native result as one byte; without it the marshaller
        /// would expect a four-byte Win32 BOOL. Width and height come back as 32-bit ints through
        /// the out parameters.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetCompositingPassRenderTargetSize")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetCompositingPassRenderTargetSize([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] out int pWidth, [MarshalAs(UnmanagedType.I4)] out int pHeight);
        /// <summary>
        /// Holds the lock only for the native call; the out values are written before the lock is
        /// released.
        /// </summary>
        public static bool GetCompositingPassRenderTargetSize(int siteNum, int deviceNum, out int pWidth, out int pHeight)
        {
            lock (_lock)
            {
                return _GetCompositingPassRenderTargetSize(siteNum, deviceNum, out pWidth, out pHeight);
            }
        }
        /// <summary>
        /// The bool argument is marshalled as one byte (0 or 1) rather than the default four-byte
        /// BOOL, matching the return convention.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetSoftedgeIsWarped")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetSoftedgeIsWarped([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I1)] bool isWarped);
        public static bool SetSoftedgeIsWarped(int siteNum, int deviceNum, bool isWarped)
        {
            lock (_lock)
            {
                return _SetSoftedgeIsWarped(siteNum, deviceNum, isWarped);
            }
        }


        /// <summary>
        /// Takes no arguments, so what gets reset is decided entirely on the native side.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetSockets")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetSockets();
        public static bool ResetSockets()
        {
            lock (_lock)
            {
                return _ResetSockets();
            }
        }

        /// <summary>
        /// Site and device numbers pass as 32-bit ints with no range check here, so any value
        /// reaches the native side unchanged.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetSerialLink")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetSerialLink([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);
        public static bool ResetSerialLink(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ResetSerialLink(siteNum, deviceNum); 
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoResetTCPDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ResetTCPDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);
        public static bool ResetTCPDevice(int siteNum, int deviceNum)
        {
            lock (_lock)
            {
                return _ResetTCPDevice(siteNum, deviceNum);
            }
        }

        /// <summary>
        /// Addresses the cache by DMX folder and id. The ByName and ByTreeItem variants below
        /// address it by project path and by tree item id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearBrowserCacheByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearBrowserCacheByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);
        public static bool ClearBrowserCacheByDmxId(int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _ClearBrowserCacheByDmxId(dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// LPUTF8Str sends the path as a null-terminated UTF-8 copy, so non-ASCII characters keep
        /// their meaning. The marshaller frees that copy after the call returns.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearBrowserCacheByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearBrowserCacheByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);
        public static bool ClearBrowserCacheByName(string pProjectPath)
        {
            lock (_lock)
            {
                return _ClearBrowserCacheByName(pProjectPath);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearBrowserCacheByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearBrowserCacheByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId);
        public static bool ClearBrowserCacheByTreeItem(int treeItemId)
        {
            lock (_lock)
            {
                return _ClearBrowserCacheByTreeItem(treeItemId);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetProgressBarValue")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetProgressBarValue(double percentage);
        public static bool SetProgressBarValue(double percentage)
        {
            lock (_lock)
            {
                return _SetProgressBarValue(percentage);
            }
        }

        /// <summary>
        /// Unlike most entry points this returns a plain int rather than a byte-sized bool, so
        /// callers receive the raw native value.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetIsFullscreen")]
        static extern int _GetIsFullscreen();
        public static int GetIsFullscreen()
        {
            lock (_lock)
            {
                return _GetIsFullscreen();
            }
        }

        /// <summary>
        /// Canvas export comes in three forms that differ only in how the canvas is identified: a
        /// DMX folder/id pair, a folder path string, or a tree item id. The output path is sent as
        /// UTF-8 in each.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExportCanvasById")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExportCanvasById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);
        public static bool ExportCanvasById(int dmxFolderId, int dmxId, string pPath)
        {
            lock (_lock)
            {
                return _ExportCanvasById(dmxFolderId, dmxId, pPath);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExportCanvasByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExportCanvasByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);
        public static bool ExportCanvasByName(string pFolderPath, string pPath)
        {
            lock (_lock)
            {
                return _ExportCanvasByName(pFolderPath, pPath);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoExportCanvasByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ExportCanvasByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);
        public static bool ExportCanvasByTreeItem(int treeItemId, string pPath)
        {
            lock (_lock)
            {
                return _ExportCanvasByTreeItem(treeItemId, pPath);
            }
        }

        /// <summary>
        /// The flag crosses as a single byte; the wrapper adds nothing beyond the lock.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetBlockDmxOutput")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetBlockDmxOutput([MarshalAs(UnmanagedType.I1)] bool blockDmx);
        public static bool SetBlockDmxOutput(bool blockDmx)
        {
            lock (_lock)
            {
                return _SetBlockDmxOutput(blockDmx);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoEnablePixelOrientedValues")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _EnablePixelOrientedValues([MarshalAs(UnmanagedType.I1)] bool enable);
        public static bool EnablePixelOrientedValues(bool enable)
        {
            lock (_lock)
            {
                return _EnablePixelOrientedValues(enable);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetRenderLayerInPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetRenderLayerInPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int layerNum, [MarshalAs(UnmanagedType.I4)] int camOrOutputNum, [MarshalAs(UnmanagedType.I1)] bool doRender);
        public static bool SetRenderLayerInPass(int siteNum, int layerNum, int camOrOutputNum, bool doRender)
        {
            lock (_lock)
            {
                return _SetRenderLayerInPass(siteNum, layerNum, camOrOutputNum, doRender);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoClearRenderLayerInPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ClearRenderLayerInPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int layerNum);
        public static bool ClearRenderLayerInPass(int siteNum, int layerNum)
        {
            lock (_lock)
            {
                return _ClearRenderLayerInPass(siteNum, layerNum);
            }
        }

        /// <summary>
        /// Uses the same three-way addressing as the canvas exports: by project path, by tree item
        /// index, or by DMX folder and id.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetResourceMutantStateByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetResourceMutantStateByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I1)] bool isMutant);
        public static bool SetResourceMutantStateByPath(string pProjectPath, bool isMutant)
        {
            lock (_lock)
            {
                return _SetResourceMutantStateByPath(pProjectPath, isMutant);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetResourceMutantStateByItemIndex")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetResourceMutantStateByItemIndex([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I1)] bool isMutant);
        public static bool SetResourceMutantStateByItemIndex(int treeItemId, bool isMutant)
        {
            lock (_lock)
            {
                return _SetResourceMutantStateByItemIndex(treeItemId, isMutant);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetResourceMutantStateByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetResourceMutantStateByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool isMutant);
        public static bool SetResourceMutantStateByDmxId(int dmxfolderId, int dmxId, bool isMutant)
        {
            lock (_lock)
            {
                return _SetResourceMutantStateByDmxId(dmxfolderId, dmxId, isMutant);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetFolderExists")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetFolderExists([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath);
        public static bool GetFolderExists(string pFolderPath)
        {
            lock (_lock)
            {
                return _GetFolderExists(pFolderPath);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDomainOfConnection")]
        static extern int _GetDomainOfConnection();
        public static int GetDomainOfConnection()
        {
            lock (_lock)
            {
                return _GetDomainOfConnection();
            }
        }

        /// <summary>
        /// BStr on the out string means the native side allocates a BSTR. The marshaller converts
        /// it to a managed string and frees the native copy, so the caller holds no unmanaged
        /// memory.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetDeviceName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetDeviceName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.BStr)] out string pName);
        public static bool GetDeviceName(int siteNum, int deviceNum, out string pName)
        {
            lock (_lock)
            {
                return _GetDeviceName(siteNum, deviceNum, out pName);
            }
        }

        /// <summary>
        /// The setter sends the name as UTF-8, while the matching getter receives a BSTR, so the
        /// two directions use different string encodings.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetDeviceName")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetDeviceName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);
        public static bool SetDeviceName(int siteNum, int deviceNum, string pName)
        {
            lock (_lock)
            {
                return _SetDeviceName(siteNum, deviceNum, pName);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetBlockCanvasUpdatesForSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetBlockCanvasUpdatesForSite([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool blockUpdate);
        public static bool SetBlockCanvasUpdatesForSite(int dmxFolderId, int dmxId, int siteNum, bool blockUpdate)
        {
            lock (_lock)
            {
                return _SetBlockCanvasUpdatesForSite(dmxFolderId, dmxId, siteNum, blockUpdate);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoSetCanvasUpdateForSingleSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _SetCanvasUpdateForSingleSite([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteNum);
        public static bool SetCanvasUpdateForSingleSite(int dmxFolderId, int dmxId, int siteNum)
        {
            lock (_lock)
            {
                return _SetCanvasUpdateForSingleSite(dmxFolderId, dmxId, siteNum);
            }
        }

        /// <summary>
        /// Returns a double directly; doubles are blittable, so no MarshalAs is needed.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetPixelsPerUnit")]
        static extern double _GetPixelsPerUnit();
        public static double GetPixelsPerUnit()
        {
            lock (_lock)
            {
                return _GetPixelsPerUnit();
            }
        }

        /// <summary>
        /// Like GetIsFullscreen, this returns the native int as is instead of converting it to
        /// bool.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetIsAutoSpreadEnabled")]
        static extern int _GetIsAutoSpreadEnabled();
        public static int GetIsAutoSpreadEnabled()
        {
            lock (_lock)
            {
                return _GetIsAutoSpreadEnabled();
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoReconnectFaderboardDevices")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _ReconnectFaderboardDevices();
        public static bool ReconnectFaderboardDevices()
        {
            lock (_lock)
            {
                return _ReconnectFaderboardDevices();
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetResourceMetaDataAreValid")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetResourceMetaDataAreValid([MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath);
        public static bool GetResourceMetaDataAreValid(string pResourcePath)
        {
            lock (_lock)
            {
                return _GetResourceMetaDataAreValid(pResourcePath);
            }
        }

        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetResourceMetaDataAreValidByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _GetResourceMetaDataAreValidByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);
        public static bool GetResourceMetaDataAreValidByDmxId(int dmxfolderId, int dmxId)
        {
            lock (_lock)
            {
                return _GetResourceMetaDataAreValidByDmxId(dmxfolderId, dmxId);
            }
        }

        /// <summary>
        /// All five values, including dmxFolderId and dmxId, are passed on every call, whatever
        /// setDmxIds holds.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoCloneCMesh")]
        [return: MarshalAs(UnmanagedType.I1)]
        static extern bool _CloneCMesh([MarshalAs(UnmanagedType.LPUTF8Str)] string pSourceMeshPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTargetMeshPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);
        public static bool CloneCMesh(string pSourceMeshPath, string pTargetMeshPath, bool setDmxIds, int dmxFolderId, int dmxId)
        {
            lock (_lock)
            {
                return _CloneCMesh(pSourceMeshPath, pTargetMeshPath, setDmxIds, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// Reads the native last-error value as a raw int.
        /// </summary>
        [DllImport("PandorasAutomation64_B.dll", EntryPoint = "AutoGetLastError")]
        static extern int _GetLastError();
        /// <summary>
        /// Casts without a range check: native 0 becomes None, 18 becomes InvalidCueId, and an
        /// unlisted value yields an unnamed ErrorCodes number.
        /// </summary>
        public static ErrorCodes GetLastError()
        {
            lock (_lock)
            {
                return (ErrorCodes)_GetLastError();
            }
        }
    }

    /// <summary>
    /// Five sequential ints, 20 bytes in total. It is embedded by value in the media, cue and
    /// playlist structs, so its size feeds into each of their layouts.
    /// </summary>
    public struct TimeStruct
    {
        public int versionNum;
        public int Hours;
        public int Minutes;
        public int Seconds;
        public int Frames;
    };

    /// <summary>
    /// Eight int fields, 32 bytes. Each option is an int rather than a bool, so it marshals as a
    /// four-byte value with no MarshalAs.
    /// </summary>
    public struct MediaOptionsStruct
    {
        public int anisotropicFiltering;
        public int ignoreThumbnail;
        public int alphaChannel;
        public int fluidFrame;
        public int optimizeMpegColorspace;
        public int underscan;
        public int optimizeLooping;
        public int muteSound;
    };

    /// <summary>
    /// Sequential layout with the default ANSI character set gives 12 bytes of ints, 64 of name,
    /// 128 of path, 12 more of ints, 20 of TimeStruct and 32 of options: 268 bytes per record.
    /// </summary>
    public struct MediaStruct
    {
        public int versionNum;
        public int dmxId;
        public int dmxFolderId;
        /// <summary>
        /// ByValTStr stores the string inline in a fixed buffer. The marshaller keeps at most
        /// SizeConst - 1 characters plus a terminator, so a name longer than 63 characters is cut
        /// off.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string path;
        public int width;
        public int height;
        public int fps;
        public TimeStruct length;
        public MediaOptionsStruct options;
    };

    /// <summary>
    /// Three ints, 12 bytes, with no strings, so the struct is blittable.
    /// </summary>
    public struct LayerStruct
    {
        public int versionNum;
        public int siteNum;
        public int deviceNum;
    };

    /// <summary>
    /// Two cue descriptions and the current sequence time are laid out inline. Each description is
    /// two ints, a 64-byte name and a 20-byte time, followed by a final 20-byte time: 204 bytes in
    /// total.
    /// </summary>
    public struct CueInfoStruct
    {
        public int previousCueId;
        public int previousCueMode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string previousCueName;
        public TimeStruct previousCueTime;
        public int nextCueId;
        public int nextCueMode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string nextCueName;
        public TimeStruct nextCueTime;
        public TimeStruct currentSeqTime;
    };

    /// <summary>
    /// Same shape as MediaStruct without versionNum and name, but with two 1024-byte path buffers,
    /// giving 8 + 2048 + 12 + 20 + 32 = 2120 bytes.
    /// </summary>
    public struct MediaStruct1
    {
        public int dmxId;
        public int dmxFolderId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string path;

        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string projectPath;
        public int width;
        public int height;
        public int fps;
        public TimeStruct length;
        public MediaOptionsStruct options;
    };

    /// <summary>
    /// Adds projectPath to the ParamResStruct layout. The two structs are not interchangeable
    /// because their sizes differ (2056 vs 1032 bytes).
    /// </summary>
    public struct ParamResStruct1
    {
        public int folderId;
        public int fileId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string path;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string projectPath;
    };

    public struct DeviceTreeItemStruct
    {
        public int siteNum;               ///< The site's identifying number
        public int deviceNum;             ///< The devices's identifying number
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string paramPath;    ///< The path to where the paramater is located in the parameter tree
    };

    /// <summary>
    /// projectPath (1024 bytes), idPath (256) and itemType (marshalled as its underlying 4-byte
    /// int) total 1284 bytes.
    /// </summary>
    public struct TreeItemStruct
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string projectPath;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string idPath;
        public TreeItemType itemType;
    };

    /// <summary>
    /// Plain data holder for JSON. Newtonsoft serializes the public fields (Id, ItemType,
    /// DurationTotalSeconds) as well as the properties and skips Thumbnail through JsonIgnore.
    /// String properties initialized to String.Empty are written as "" rather than null;
    /// ProjectPath has no initializer, so it starts as null.
    /// </summary>
    public class PbProjectItem
    {
        public int Id;
        public int FolderId { get; set; }
        public int FileId { get; set; }
        public TreeItemType ItemType;
        public string ProjectPath { get; set; }
        public double DurationTotalFrames { get; set; }
        public int DurationTotalSeconds;
        public string LengthHMS { get; set; } = String.Empty;
        public string LengthHMSF { get; set; } = String.Empty;
        /// <summary>
        /// Only ThumbnailPath takes part in serialization, so after deserializing, Thumbnail is
        /// null until it is set again.
        /// </summary>
        [JsonIgnore]
        public Bitmap Thumbnail { get; set; }

        public string ThumbnailPath { get; set; } = String.Empty;
        public string IdPath { get; set; } = String.Empty;
        public int Width { get; set; }
        public int Height { get; set; }
        public double FPS { get; set; }

        /// <summary>
        /// Builds a display string from ProjectPath and the folder/file ids.
        /// </summary>
        public string PathEntry()
        {
            // Folders get no id suffix, whatever FolderId and FileId hold.
            if (ItemType == TreeItemType.Folder)
            {
                return ProjectPath;
            }
            else
            {
                // Only both ids being -1 gives the dash form: path "a/b" becomes "a/b [-]", while
                // FolderId -1 with FileId 5 still prints "a/b [-1,5]". A null ProjectPath
                // concatenates as empty, giving " [-]".
                if (FolderId == -1 && FileId == -1)
                {
                    return ProjectPath + " [-]";
                } else
                {
                    // Example: FolderId 3 and FileId 12 give "a/b [3,12]".
                    return ProjectPath + " [" + FolderId.ToString() + "," + FileId.ToString() + "]";
                }
            }
        }
    };

    /// <summary>
    /// Two ints plus a 1024-byte inline path, 1032 bytes per record.
    /// </summary>
    public struct ParamResStruct
    {
        public int folderId;
        public int fileId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1024)]
        public string path;
    };

    /// <summary>
    /// An int index, 64-byte name, 128-byte path, four 20-byte times, an int fadeFxId and 256-byte
    /// notes total 536 bytes.
    /// </summary>
    public struct PlaylistEntryStruct
    {
        public int index;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string mediaName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string mediaPath;
        public TimeStruct duration;
        public TimeStruct fadeOut;
        public TimeStruct inPoint;
        public TimeStruct outPoint;
        public int fadeFxId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string notes;
    };

    /// <summary>
    /// The two ints fill the first 8 bytes, so the three longs fall on 8-byte boundaries with no
    /// padding: 32 bytes in all. The long fields are 64-bit, so the record's size depends on that
    /// width.
    /// </summary>
    public struct PlaylistEntryStateStruct
    {
        public int entryIndex;
        public int transportMode;
        public long timeRunning;
        public long duration;
        public long fadeOut;
    };

}
