/*
 * Exposes a native automation library to .NET as plain static methods that other code can call.
 * Each private extern declaration names one exported function and fixes how its arguments and
 * results cross the boundary. Each public method of the same name takes the shared lock, forwards
 * its arguments unchanged and returns the native result. No wrapper checks arguments or converts
 * results, except GetLastError, which casts its integer to ErrorCodes. The lock is held for one
 * native call at a time, so a run of several wrapper calls can be interleaved with calls from
 * other threads.
 */
using System.Runtime.InteropServices;

namespace Sellaza.Interop.PandorasAutomation
{
    public static partial class PbAuto
    {
        /// <summary>
        /// One lock shared by every wrapper below, so at most one native automation call runs at a
        /// time across all threads; any new entry point must take this same lock or it can run
        /// alongside another call into the library. StopWaitingForConnection alone takes none, so
        /// that it can end a wait that holds the lock.
        /// </summary>
        private static readonly object _lock = new object();

        /// <summary>
        /// The return value is marshalled as a single byte (I1) rather than the four-byte Win32
        /// BOOL that .NET assumes for a bool return by default, so it reads a one-byte native bool
        /// correctly. The two out ints are written by the native side and become the caller's width
        /// and height.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetCompositingPassRenderTargetSize")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _GetCompositingPassRenderTargetSize([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I4)] out int pWidth, [MarshalAs(UnmanagedType.I4)] out int pHeight);

        /// <summary>
        /// The bool argument is sent as one byte (I1), matching the one-byte return convention used
        /// throughout this class.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetSoftedgeIsWarped")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetSoftedgeIsWarped([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.I1)] bool isWarped);

        /// <summary>
        /// Takes no arguments and reports success only through its one-byte bool result.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoResetSockets")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ResetSockets();

        /// <summary>
        /// Takes the same site and device number pair as the other per-device entry points, passed
        /// as 32-bit ints.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoResetSerialLink")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ResetSerialLink([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);


        /// <summary>
        /// Has the same signature as the serial reset above; only the exported entry point differs.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoResetTCPDevice")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ResetTCPDevice([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum);

        /// <summary>
        /// Addresses a resource by a DMX folder id and a DMX id. The sibling entry points below
        /// take a path or a tree item id instead.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoClearBrowserCacheByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ClearBrowserCacheByDmxId([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);

        /// <summary>
        /// LPUTF8Str makes the marshaller copy the managed UTF-16 string into a temporary
        /// null-terminated UTF-8 buffer for the call and free it afterwards. A null string arrives
        /// as a null pointer.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoClearBrowserCacheByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ClearBrowserCacheByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath);

        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoClearBrowserCacheByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ClearBrowserCacheByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId);

        /// <summary>
        /// The double is blittable, so it is passed by value with no MarshalAs attribute. No range
        /// is enforced on this side.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetProgressBarValue")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetProgressBarValue(double percentage);

        /// <summary>
        /// Declared with a plain int return rather than a bool, so any integer the native side
        /// produces reaches the caller unchanged.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetIsFullscreen")]
        private static extern int _GetIsFullscreen();

        /// <summary>
        /// The DMX pair selects the canvas, and the UTF-8 path is the export destination given by
        /// the caller.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoExportCanvasById")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ExportCanvasById([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);

        /// <summary>
        /// Both strings are converted to separate temporary UTF-8 buffers: the first names the
        /// folder, the second the destination.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoExportCanvasByName")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ExportCanvasByName([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);

        /// <summary>
        /// Same export as the two above, with the canvas chosen by tree item id.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoExportCanvasByTreeItem")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ExportCanvasByTreeItem([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.LPUTF8Str)] string pPath);

        /// <summary>
        /// One-byte bool argument; the result only reports whether the call succeeded.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetBlockDmxOutput")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetBlockDmxOutput([MarshalAs(UnmanagedType.I1)] bool blockDmx);

        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoEnablePixelOrientedValues")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _EnablePixelOrientedValues([MarshalAs(UnmanagedType.I1)] bool enable);

        /// <summary>
        /// Four arguments in a fixed order: site, layer, camera-or-output number, then the one-byte
        /// render flag. Reordering either this declaration or the wrapper call would silently swap
        /// the ints.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetRenderLayerInPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetRenderLayerInPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int layerNum, [MarshalAs(UnmanagedType.I4)] int camOrOutputNum, [MarshalAs(UnmanagedType.I1)] bool doRender);

        /// <summary>
        /// Takes no camera or output number, unlike the setter above.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoClearRenderLayerInPass")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ClearRenderLayerInPass([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int layerNum);

        /// <summary>
        /// Three ways to address the same operation follow: by UTF-8 project path, by tree item id
        /// and by DMX folder and id pair.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetResourceMutantStateByPath")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetResourceMutantStateByPath([MarshalAs(UnmanagedType.LPUTF8Str)] string pProjectPath, [MarshalAs(UnmanagedType.I1)] bool isMutant);

        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetResourceMutantStateByItemIndex")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetResourceMutantStateByItemIndex([MarshalAs(UnmanagedType.I4)] int treeItemId, [MarshalAs(UnmanagedType.I1)] bool isMutant);

        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetResourceMutantStateByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetResourceMutantStateByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I1)] bool isMutant);
        
        /// <summary>
        /// Reports existence through the bool return itself, so false can mean either that the
        /// folder does not exist or that the call failed.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetFolderExists")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _GetFolderExists([MarshalAs(UnmanagedType.LPUTF8Str)] string pFolderPath);
        
        /// <summary>
        /// Returns a raw int with no marshalling attribute; the wrapper passes it through
        /// unchanged.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetDomainOfConnection")]
        private static extern int _GetDomainOfConnection();
        
        /// <summary>
        /// The out string is marshalled as a BSTR. The marshaller copies the string the native side
        /// returns into a managed string and then frees the BSTR with SysFreeString, so the native
        /// side must allocate it with SysAllocString. If no BSTR is returned, pName is null.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetDeviceName")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _GetDeviceName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.BStr)] out string pName);

        /// <summary>
        /// The name goes in as UTF-8 but comes back from the getter above as a UTF-16 BSTR, so the
        /// two directions use different encodings.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetDeviceName")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetDeviceName([MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I4)] int deviceNum, [MarshalAs(UnmanagedType.LPUTF8Str)] string pName);

        /// <summary>
        /// Four arguments: the DMX pair selecting the canvas, the site number, then the one-byte
        /// block flag.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetBlockCanvasUpdatesForSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetBlockCanvasUpdatesForSite([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteNum, [MarshalAs(UnmanagedType.I1)] bool blockUpdate);

        /// <summary>
        /// Same first three arguments as the blocking call above, but with no flag.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoSetCanvasUpdateForSingleSite")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _SetCanvasUpdateForSingleSite([MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId, [MarshalAs(UnmanagedType.I4)] int siteNum);
       
        /// <summary>
        /// The double comes back directly as the return value, so it needs no MarshalAs. No failure
        /// flag is returned with it.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetPixelsPerUnit")]
        private static extern double _GetPixelsPerUnit();
        
        /// <summary>
        /// Like the fullscreen query, this returns a raw int, not a marshalled bool.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetIsAutoSpreadEnabled")]
        private static extern int _GetIsAutoSpreadEnabled();
        
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoReconnectFaderboardDevices")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _ReconnectFaderboardDevices();
        
        /// <summary>
        /// Validity is reported through the bool return, so a failed call and invalid metadata both
        /// give false.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetResourceMetaDataAreValid")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _GetResourceMetaDataAreValid([MarshalAs(UnmanagedType.LPUTF8Str)] string pResourcePath);
        
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetResourceMetaDataAreValidByDmxId")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _GetResourceMetaDataAreValidByDmxId([MarshalAs(UnmanagedType.I4)] int dmxfolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);
        
        /// <summary>
        /// Five arguments in order: source path, target path, the one-byte flag, then the DMX pair.
        /// Both paths are marshalled as separate UTF-8 buffers.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoCloneCMesh")]
        [return: MarshalAs(UnmanagedType.I1)]
        private static extern bool _CloneCMesh([MarshalAs(UnmanagedType.LPUTF8Str)] string pSourceMeshPath, [MarshalAs(UnmanagedType.LPUTF8Str)] string pTargetMeshPath, [MarshalAs(UnmanagedType.I1)] bool setDmxIds, [MarshalAs(UnmanagedType.I4)] int dmxFolderId, [MarshalAs(UnmanagedType.I4)] int dmxId);
        
        /// <summary>
        /// Returns the native error value as a plain int. The public wrapper at the end of the
        /// class casts it to ErrorCodes.
        /// </summary>
        [DllImport("PandorasAutomation64.dll", EntryPoint = "AutoGetLastError")]
        private static extern int _GetLastError();

        /// <summary>
        /// The out parameters are assigned by the native call while the lock is held, then handed
        /// back together with the success flag.
        /// </summary>
        static public bool GetCompositingPassRenderTargetSize(int siteNum, int deviceNum, out int pWidth, out int pHeight)
        {
            // Leaving the lock block releases the lock even if the call throws, for example
            // DllNotFoundException or EntryPointNotFoundException, which the runtime raises on the
            // first call when the library or export cannot be resolved.
            lock ( _lock ) {
	            return _GetCompositingPassRenderTargetSize(siteNum, deviceNum, out pWidth, out pHeight);
            }
        }

        static public bool SetSoftedgeIsWarped(int siteNum, int deviceNum, bool isWarped)
        {
            lock ( _lock ) {
	            return _SetSoftedgeIsWarped(siteNum, deviceNum, isWarped);
            }
        }

        static public bool ResetSockets()
        {
            lock ( _lock ) {
	            return _ResetSockets();
            }
        }

        
        static public bool ResetSerialLink(int siteNum, int deviceNum)
        {
            lock ( _lock ) {
	            return _ResetSerialLink(siteNum, deviceNum);
            }
        }

        
        static public bool ResetTCPDevice(int siteNum, int deviceNum)
        {
            lock ( _lock ) {
	            return _ResetTCPDevice(siteNum, deviceNum);
            }
        }

        static public bool ClearBrowserCacheByDmxId(int dmxFolderId, int dmxId)
        {
            lock ( _lock ) {
	            return _ClearBrowserCacheByDmxId(dmxFolderId, dmxId);
            }
        }

        static public bool ClearBrowserCacheByName(string pProjectPath)
        {
            lock ( _lock ) {
	            return _ClearBrowserCacheByName(pProjectPath);
            }
        }

        static public bool ClearBrowserCacheByTreeItem(int treeItemId)
        {
            lock ( _lock ) {
	            return _ClearBrowserCacheByTreeItem(treeItemId);
            }
        }

        /// <summary>
        /// The percentage is forwarded as given, with no clamping or scaling on this side.
        /// </summary>
        static public bool SetProgressBarValue(double percentage)
        {
            lock ( _lock ) {
	            return _SetProgressBarValue(percentage);
            }
        }

        /// <summary>
        /// Returns the native int as is; no mapping to bool is done here.
        /// </summary>
        static public int GetIsFullscreen()
        {
            lock ( _lock ) {
	            return _GetIsFullscreen();
            }
        }

        /// <summary>
        /// Passes the DMX pair and destination path straight through; a null path reaches the
        /// native side as a null pointer.
        /// </summary>
        static public bool ExportCanvasById(int dmxFolderId, int dmxId, string pPath)
        {
            lock ( _lock ) {
	            return _ExportCanvasById(dmxFolderId, dmxId, pPath);
            }
        }

        static public bool ExportCanvasByName(string pFolderPath, string pPath)
        {
            lock ( _lock ) {
	            return _ExportCanvasByName(pFolderPath, pPath);
            }
        }

        static public bool ExportCanvasByTreeItem(int treeItemId, string pPath)
        {
            lock ( _lock ) {
	            return _ExportCanvasByTreeItem(treeItemId, pPath);
            }
        }

        static public bool SetBlockDmxOutput(bool blockDmx)
        {
            lock ( _lock ) {
	            return _SetBlockDmxOutput(blockDmx);
            }
        }

        static public bool EnablePixelOrientedValues(bool enable)
        {
            lock ( _lock ) {
	            return _EnablePixelOrientedValues(enable);
            }
        }

        /// <summary>
        /// Forwards the four values in the order the extern expects. The extern declaration and
        /// this call must be kept in step.
        /// </summary>
        static public bool SetRenderLayerInPass(int siteNum, int layerNum, int camOrOutputNum, bool doRender)
        {
            lock ( _lock ) {
	            return _SetRenderLayerInPass(siteNum, layerNum, camOrOutputNum, doRender);
            }
        }

        static public bool ClearRenderLayerInPass(int siteNum, int layerNum)
        {
            lock ( _lock ) {
	            return _ClearRenderLayerInPass(siteNum, layerNum);
            }
        }

        /// <summary>
        /// These three wrappers share one lock, so switching the same resource by path and by id
        /// from two threads still runs one native call at a time.
        /// </summary>
        static public bool SetResourceMutantStateByPath(string pProjectPath, bool isMutant)
        {
            lock ( _lock ) {
	            return _SetResourceMutantStateByPath(pProjectPath, isMutant);
            }
        }

        static public bool SetResourceMutantStateByItemIndex(int treeItemId, bool isMutant)
        {
            lock ( _lock ) {
	            return _SetResourceMutantStateByItemIndex(treeItemId, isMutant);
            }
        }

        static public bool SetResourceMutantStateByDmxId(int dmxfolderId, int dmxId, bool isMutant)
        {
            lock ( _lock ) {
	            return _SetResourceMutantStateByDmxId(dmxfolderId, dmxId, isMutant);
            }
        }

        static public bool GetFolderExists(string pFolderPath)
        {
            lock ( _lock ) {
	            return _GetFolderExists(pFolderPath);
            }
        }

        /// <summary>
        /// Passes the raw int through; its values are interpreted by callers.
        /// </summary>
        static public int GetDomainOfConnection()
        {
            lock ( _lock ) {
	            return _GetDomainOfConnection();
            }
        }

        /// <summary>
        /// pName holds whatever string the BSTR marshalling produced, which can be null when the
        /// native side returns none.
        /// </summary>
        static public bool GetDeviceName(int siteNum, int deviceNum, out string pName)
        {
            lock ( _lock ) {
	            return _GetDeviceName(siteNum, deviceNum, out pName);
            }
        }

        /// <summary>
        /// The managed name is converted to UTF-8 only for the duration of the native call.
        /// </summary>
        static public bool SetDeviceName(int siteNum, int deviceNum, string pName)
        {
            lock ( _lock ) {
	            return _SetDeviceName(siteNum, deviceNum, pName);
            }
        }

        static public bool SetBlockCanvasUpdatesForSite(int dmxFolderId, int dmxId, int siteNum, bool blockUpdate)
        {
            lock ( _lock ) {
	            return _SetBlockCanvasUpdatesForSite(dmxFolderId, dmxId, siteNum, blockUpdate);
            }
        }

        /// <summary>
        /// Takes no block flag, unlike the wrapper above. Both wrappers serialize on the same lock.
        /// </summary>
        static public bool SetCanvasUpdateForSingleSite(int dmxFolderId, int dmxId, int siteNum)
        {
            lock ( _lock ) {
	            return _SetCanvasUpdateForSingleSite(dmxFolderId, dmxId, siteNum);
            }
        }

        /// <summary>
        /// The double is returned without any success flag, so callers cannot tell a failed call
        /// from a genuine value here.
        /// </summary>
        static public double GetPixelsPerUnit()
        {
            lock ( _lock ) {
	            return _GetPixelsPerUnit();
            }
        }

        static public int GetIsAutoSpreadEnabled()
        {
            lock ( _lock ) {
	            return _GetIsAutoSpreadEnabled();
            }
        }

        static public bool ReconnectFaderboardDevices()
        {
            lock ( _lock ) {
	            return _ReconnectFaderboardDevices();
            }
        }

        static public bool GetResourceMetaDataAreValid(string pResourcePath)
        {
            lock ( _lock ) {
	            return _GetResourceMetaDataAreValid(pResourcePath);
            }
        }

        static public bool GetResourceMetaDataAreValidByDmxId(int dmxfolderId, int dmxId)
        {
            lock ( _lock ) {
	            return _GetResourceMetaDataAreValidByDmxId(dmxfolderId, dmxId);
            }
        }

        /// <summary>
        /// Forwards all five arguments unchanged, including the DMX pair even when setDmxIds is
        /// false.
        /// </summary>
        static public bool CloneCMesh(string pSourceMeshPath, string pTargetMeshPath, bool setDmxIds, int dmxFolderId, int dmxId)
        {
            lock ( _lock ) {
	            return _CloneCMesh(pSourceMeshPath, pTargetMeshPath, setDmxIds, dmxFolderId, dmxId);
            }
        }

        /// <summary>
        /// The lock covers only this read. Any other call that runs between a caller's failing call
        /// and this one can change the value it returns.
        /// </summary>
        static public ErrorCodes GetLastError()
        {
            lock ( _lock ) {
	            // A C# enum cast does not validate, so an integer with no named ErrorCodes member
	            // is still returned as that numeric value without an exception.
	            return (ErrorCodes)_GetLastError();
            }
        }
    }
}
