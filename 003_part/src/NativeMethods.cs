/*
 * Declares the NVAPI structures in their native layout and the delegates for the driver functions
 * that Driver, Gpu and Display call. Each function pointer is fetched once, in the static field
 * initializers of NativeMethods, by passing its interface id to the exported query function. An id
 * the driver cannot resolve, or a library that cannot be loaded, makes the first use of
 * NativeMethods fail as a whole with a TypeInitializationException. Each versioned structure
 * carries its byte size in the low 16 bits of its version field and a revision in the high 16
 * bits.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Status codes of the NVAPI calls; every value other than NVAPI_OK is an error.
/// </summary>
internal enum _NvAPI_Status {
    NVAPI_OK = 0,
}

/// <summary>
/// The opaque struct an NvPhysicalGpuHandle points to.
/// </summary>
internal struct NvPhysicalGpuHandle__ {
    /// <summary>
    /// The struct is only ever handled through pointers; the field gives it a size and is not read.
    /// </summary>
    public int unused;
}

[StructLayout(LayoutKind.Sequential)]
internal struct NV_GPU_DISPLAYIDS {

    /// <summary>
    /// Four 4-byte fields make 16 bytes, so the value is 0x10 | 3 &lt;&lt; 16 = 0x30010.
    /// </summary>
    public static readonly uint VER = (uint)Marshal.SizeOf(typeof(NV_GPU_DISPLAYIDS)) | 3u << 16;

    /// <summary>
    /// Bit 2 of flags is read by Display.IsInUse; bit 6 below is read by Display.IsConnected.
    /// </summary>
    public const uint FLAG_IS_ACTIVE = 1u << 2;

    public const uint FLAG_IS_CONNECTED = 1u << 6;

    public uint version;

    public int connectorType;

    public uint displayId;

    /// <summary>
    /// Bit fields: isDynamic, isMultiStreamRootNode, isActive, isCluster, isOSVisible, isWFD,
    /// isConnected, ...
    /// </summary>
    public uint flags;
}

[StructLayout(LayoutKind.Sequential)]
internal unsafe struct NV_EDID {

    /// <summary>
    /// sizeof counts the inline 256-byte buffer: 4 + 256 + 4 × 4 = 276 bytes, which gives 0x114 | 4
    /// &lt;&lt; 16 = 0x40114.
    /// </summary>
    public static readonly uint VER = (uint)sizeof(NV_EDID) | 4u << 16;

    /// <summary>
    /// Each GetEDID or SetEDID call moves at most this many bytes, so ReadEdid and WriteEdid step
    /// offset by 256 until sizeofEDID is covered.
    /// </summary>
    public const int DATA_SIZE = 256;

    /// <summary>
    /// The EDID the driver uses, a forced one where it is set.
    /// </summary>
    public const int FLAG_DEFAULT = 0;

    /// <summary>
    /// The EDID read from the display itself.
    /// </summary>
    public const int FLAG_HW = 5;

    public uint version;

    public fixed byte EDID_Data[DATA_SIZE];

    public uint sizeofEDID;

    public uint edidId;

    public uint offset;

    public int flag;
}

[StructLayout(LayoutKind.Sequential)]
internal struct NV_MOSAIC_DISPLAY_SETTING_V1 {

    /// <summary>
    /// Five 4-byte fields make 20 bytes, so the value is 20 | 1 &lt;&lt; 16 = 0x10014.
    /// </summary>
    public static readonly uint VER = (uint)Marshal.SizeOf(typeof(NV_MOSAIC_DISPLAY_SETTING_V1)) | 1u << 16;

    public uint version;

    public uint width;

    public uint height;

    public uint bpp;

    public uint freq;
}

[StructLayout(LayoutKind.Sequential)]
internal struct NV_MOSAIC_GRID_TOPO_DISPLAY {

    public uint displayId;

    public int overlapX;

    public int overlapY;

    public int rotation;

    public uint cloneGroup;
}

[StructLayout(LayoutKind.Sequential)]
internal struct NV_MOSAIC_GRID_TOPO {

    /// <summary>
    /// SetMosaic writes one entry per display, so passing more than 64 displays runs past the
    /// displays array and throws IndexOutOfRangeException.
    /// </summary>
    public const int MAX_DISPLAYS = 64;

    /// <summary>
    /// Marshal.SizeOf counts all 64 inline entries of 20 bytes each: 20 + 1280 + 20 = 1320 bytes,
    /// so the value is 0x528 | 1 &lt;&lt; 16 = 0x10528.
    /// </summary>
    public static readonly uint VER = (uint)Marshal.SizeOf(typeof(NV_MOSAIC_GRID_TOPO)) | 1u << 16;

    public uint version;

    public uint rows;

    public uint columns;

    public uint displayCount;

    /// <summary>
    /// Bit fields: applyWithBezelCorrect, immersiveGaming, baseMosaic, driverReloadAllowed,
    /// acceleratePrimaryDisplay.
    /// </summary>
    public uint flags;

    /// <summary>
    /// The array is marshaled inline as exactly 64 entries; Create allocates the full array so the
    /// marshaler has every slot to copy.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_DISPLAYS)]
    public NV_MOSAIC_GRID_TOPO_DISPLAY[] displays;

    public NV_MOSAIC_DISPLAY_SETTING_V1 displaySettings;

    /// <summary>
    /// A default struct has a null displays array and zero versions; every grid the shown callers
    /// pass to the driver is built here, directly or through Driver.SingleGrid.
    /// </summary>
    public static NV_MOSAIC_GRID_TOPO Create() {
        NV_MOSAIC_GRID_TOPO grid = new NV_MOSAIC_GRID_TOPO();
        grid.version = VER;
        grid.displays = new NV_MOSAIC_GRID_TOPO_DISPLAY[MAX_DISPLAYS];
        grid.displaySettings.version = NV_MOSAIC_DISPLAY_SETTING_V1.VER;
        return grid;
    }
}

/// <summary>
/// The NVAPI calls. The driver's nvapi64.dll (nvapi.dll in a 32-bit process) exports only
/// nvapi_QueryInterface, which hands out each function by its interface id.
/// </summary>
internal static unsafe class NativeMethods {

    [DllImport("nvapi64.dll", EntryPoint = "nvapi_QueryInterface", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr QueryInterface64(uint id);

    [DllImport("nvapi.dll", EntryPoint = "nvapi_QueryInterface", CallingConvention = CallingConvention.Cdecl)]
    private static extern IntPtr QueryInterface32(uint id);

    private static T Function<T>(uint id) where T : class {
        // An 8-byte pointer means a 64-bit process, which has to load nvapi64.dll.
        IntPtr function = IntPtr.Size == 8 ? QueryInterface64(id) : QueryInterface32(id);
        if (function == IntPtr.Zero) {
            throw new EntryPointNotFoundException(string.Format("NVAPI function 0x{0:X8} is not available", id));
        }
        // The pointer becomes a callable delegate of type T; each delegate type below declares
        // Cdecl to match the export.
        return Marshal.GetDelegateForFunctionPointer<T>(function);
    }

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status Initialize();

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status EnumPhysicalGPUs(NvPhysicalGpuHandle__** nvGPUHandle, out uint pGpuCount);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status GPU_GetFullName(NvPhysicalGpuHandle__* hPhysicalGpu, byte* szName);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status GPU_GetBusId(NvPhysicalGpuHandle__* hPhysicalGpu, out uint pBusId);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status GPU_GetAllDisplayIds(NvPhysicalGpuHandle__* hPhysicalGpu, [In, Out] NV_GPU_DISPLAYIDS[] pDisplayIds, ref uint pDisplayIdCount);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status SYS_GetGpuAndOutputIdFromDisplayId(uint displayId, out NvPhysicalGpuHandle__* hPhysicalGpu, out uint outputId);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status GPU_GetEDID(NvPhysicalGpuHandle__* hPhysicalGpu, uint displayOutputId, ref NV_EDID pEDID);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status GPU_SetEDID(NvPhysicalGpuHandle__* hPhysicalGpu, uint displayOutputId, ref NV_EDID pEDID);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status Mosaic_EnableCurrentTopo(uint enable);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status Mosaic_EnumDisplayGrids([In, Out] NV_MOSAIC_GRID_TOPO[] pGridTopologies, ref uint pGridCount);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status Mosaic_SetDisplayGrids([In] NV_MOSAIC_GRID_TOPO[] pGridTopologies, uint gridCount, uint setTopoFlags);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status Mosaic_EnumDisplayModes(ref NV_MOSAIC_GRID_TOPO pGridTopology, [In, Out] NV_MOSAIC_DISPLAY_SETTING_V1[] pDisplaySettings, ref uint pDisplayCount);

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate _NvAPI_Status SYS_GetDriverAndBranchVersion(out uint pDriverVersion, byte* szBuildBranchString);

    /// <summary>
    /// These fields are initialized in declaration order when the class is first used, and the
    /// first id that cannot be resolved stops all later ones.
    /// </summary>
    public static readonly Initialize NvAPI_Initialize = Function<Initialize>(0x0150E828);

    public static readonly EnumPhysicalGPUs NvAPI_EnumPhysicalGPUs = Function<EnumPhysicalGPUs>(0xE5AC921F);

    public static readonly GPU_GetFullName NvAPI_GPU_GetFullName = Function<GPU_GetFullName>(0xCEEE8E9F);

    public static readonly GPU_GetBusId NvAPI_GPU_GetBusId = Function<GPU_GetBusId>(0x1BE0B8E5);

    public static readonly GPU_GetAllDisplayIds NvAPI_GPU_GetAllDisplayIds = Function<GPU_GetAllDisplayIds>(0x785210A2);

    public static readonly SYS_GetGpuAndOutputIdFromDisplayId NvAPI_SYS_GetGpuAndOutputIdFromDisplayId = Function<SYS_GetGpuAndOutputIdFromDisplayId>(0x08F2BAB4);

    public static readonly GPU_GetEDID NvAPI_GPU_GetEDID = Function<GPU_GetEDID>(0x37D32E69);

    public static readonly GPU_SetEDID NvAPI_GPU_SetEDID = Function<GPU_SetEDID>(0xE83D6456);

    public static readonly Mosaic_EnableCurrentTopo NvAPI_Mosaic_EnableCurrentTopo = Function<Mosaic_EnableCurrentTopo>(0x74073CC9);

    public static readonly Mosaic_EnumDisplayGrids NvAPI_Mosaic_EnumDisplayGrids = Function<Mosaic_EnumDisplayGrids>(0xDF2887AF);

    public static readonly Mosaic_SetDisplayGrids NvAPI_Mosaic_SetDisplayGrids = Function<Mosaic_SetDisplayGrids>(0x4D959A89);

    public static readonly Mosaic_EnumDisplayModes NvAPI_Mosaic_EnumDisplayModes = Function<Mosaic_EnumDisplayModes>(0x78DB97D7);

    public static readonly SYS_GetDriverAndBranchVersion NvAPI_SYS_GetDriverAndBranchVersion = Function<SYS_GetDriverAndBranchVersion>(0x2926AAAD);
}
