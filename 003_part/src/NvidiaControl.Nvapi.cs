using System;
using System.Collections.Generic;
using System.Linq;

public partial class EdidDetailedTiming {

    /// <summary>
    /// Reads the 18-byte detailed timing descriptor at offset: pixel clock (10 kHz steps,
    /// little-endian), then active, blanking, sync offset and sync pulse, each split into low
    /// bytes and high bits.
    /// </summary>
    internal EdidDetailedTiming(byte[] data, int offset) {
        mPixelClock10k = data[offset] | data[offset + 1] << 8;
        mActive = new Size((data[offset + 4] & 0xF0) << 4 | data[offset + 2], (data[offset + 7] & 0xF0) << 4 | data[offset + 5]);
        mBlanking = new Size((data[offset + 4] & 0x0F) << 8 | data[offset + 3], (data[offset + 7] & 0x0F) << 8 | data[offset + 6]);
        mSyncOffset = new Size((data[offset + 11] & 0xC0) << 2 | data[offset + 8], (data[offset + 11] & 0x0C) << 2 | data[offset + 10] >> 4);
        mSyncPulse = new Size((data[offset + 11] & 0x30) << 4 | data[offset + 9], (data[offset + 11] & 0x03) << 4 | data[offset + 10] & 0x0F);
        mInterlaced = (data[offset + 17] & 0x80) != 0;
    }

}

public partial class Edid {

    /// <summary>
    /// At least one 128-byte block is required; at most EDID_SIZE_TOTAL bytes are kept.
    /// </summary>
    public static Edid FromBinary(byte[] data) {
        if (data == null || data.Length < EDID_SIZE_BLOCK) {
            return null;
        }
        Edid edid = new Edid();
        Array.Copy(data, edid.m_data, Math.Min(data.Length, EDID_SIZE_TOTAL));
        return edid;
    }

    /// <summary>
    /// The base block plus the extension blocks its byte 126 announces.
    /// </summary>
    internal int Length {
        get { return EDID_SIZE_BLOCK * (1 + Math.Min(m_data[126], EDID_EXTENSIONS_MAX)); }
    }

    public EdidDetailedTiming GetDetailedTiming(int detailedTimingIndex) {
        if (detailedTimingIndex < 0 || detailedTimingIndex > 3) {
            return null;
        }
        return new EdidDetailedTiming(m_data, EDID_DATA_OFFSET_TIMING_GROUPS[detailedTimingIndex]);
    }

    /// <summary>
    /// Writes the COO vendor code into bytes 8 and 9 and sets the base block's checksum again.
    /// </summary>
    public Edid MakeCoo() {
        m_data[8] = (byte)EDID_VENDOR_CODE_COO8;
        m_data[9] = (byte)EDID_VENDOR_CODE_COO9;
        int sum = 0;
        for (int i = EDID_DATA_OFFSET_EDID_START; i < EDID_SIZE_BLOCK - 1; i++) {
            sum += m_data[i];
        }
        m_data[EDID_SIZE_BLOCK - 1] = (byte)(256 - sum % 256);
        return this;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool Equals(Edid other) {
        return m_data.SequenceEqual(other.m_data);
    }

}

public partial class Display {

    private readonly Gpu _gpu;

    private readonly NV_GPU_DISPLAYIDS _info;

    private readonly int _location;

    internal Display(Gpu gpu, NV_GPU_DISPLAYIDS info, int location) {
        _gpu = gpu;
        _info = info;
        _location = location;
    }

    public int DisplayId {
        get { return (int)_info.displayId; }
    }

    public bool IsConnected {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get { return (_info.flags & NV_GPU_DISPLAYIDS.FLAG_IS_CONNECTED) != 0; }
    }

    /// <summary>
    /// True while the display is part of the current desktop.
    /// </summary>
    public bool IsInUse {
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        get { return (_info.flags & NV_GPU_DISPLAYIDS.FLAG_IS_ACTIVE) != 0; }
    }

    /// <summary>
    /// The connector of the display on its GPU, counted from 0.
    /// </summary>
    public int GetLocation() {
        return _location;
    }

    /// <summary>
    /// The EDID the driver uses, which is the forced one where SetEdid set it.
    /// </summary>
    public Edid GetEdid() {
        return ReadEdid(NV_EDID.FLAG_DEFAULT);
    }

    /// <summary>
    /// The EDID read from the display itself.
    /// </summary>
    public Edid GetEdidDirect() {
        return ReadEdid(NV_EDID.FLAG_HW);
    }

    private unsafe Edid ReadEdid(int flag) {
        using (new NvapiLock()) {
            byte[] data = new byte[Edid.EDID_SIZE_TOTAL];
            NV_EDID nvEdid = new NV_EDID();
            nvEdid.version = NV_EDID.VER;
            nvEdid.flag = flag;
            // Each call hands out at most 256 bytes from offset; the first one tells the size.
            do {
                if (NativeMethods.NvAPI_GPU_GetEDID(_gpu.Handle, _info.displayId, ref nvEdid) != _NvAPI_Status.NVAPI_OK) {
                    return null;
                }
                int count = (int)Math.Min(NV_EDID.DATA_SIZE, Math.Min(nvEdid.sizeofEDID, (uint)data.Length) - nvEdid.offset);
                for (int i = 0; i < count; i++) {
                    data[nvEdid.offset + i] = nvEdid.EDID_Data[i];
                }
                nvEdid.offset += NV_EDID.DATA_SIZE;
            } while (nvEdid.offset < nvEdid.sizeofEDID && nvEdid.offset < data.Length);
            return Edid.FromBinary(data);
        }
    }

    /// <summary>
    /// Forces the EDID onto the display in place of its own; a null EDID changes nothing.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool SetEdid(Edid edid) {
        if (edid == null) {
            return false;
        }
        return WriteEdid(edid.ToBinary(), edid.Length);
    }

    /// <summary>
    /// Removes a forced EDID, so the display's own one is used again.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool ClearEdid() {
        return WriteEdid(new byte[0], 0);
    }

    private unsafe bool WriteEdid(byte[] data, int size) {
        using (new NvapiLock()) {
            NV_EDID nvEdid = new NV_EDID();
            nvEdid.version = NV_EDID.VER;
            nvEdid.sizeofEDID = (uint)size;
            do {
                int count = Math.Min(NV_EDID.DATA_SIZE, size - (int)nvEdid.offset);
                for (int i = 0; i < count; i++) {
                    nvEdid.EDID_Data[i] = data[nvEdid.offset + i];
                }
                if (NativeMethods.NvAPI_GPU_SetEDID(_gpu.Handle, _info.displayId, ref nvEdid) != _NvAPI_Status.NVAPI_OK) {
                    return false;
                }
                nvEdid.offset += NV_EDID.DATA_SIZE;
            } while (nvEdid.offset < size);
            return true;
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool Equals(Display other) {
        return other.DisplayId == DisplayId;
    }

}

public partial class Gpu {

    internal unsafe NvPhysicalGpuHandle__* Handle {
        get { return _handle; }
    }

    public unsafe int GetBusId() {
        using (new NvapiLock()) {
            uint busId;
            NativeMethods.NvAPI_GPU_GetBusId(_handle, out busId);
            return (int)busId;
        }
    }

    public unsafe string GetName() {
        using (new NvapiLock()) {
            byte* name = stackalloc byte[64];
            if (NativeMethods.NvAPI_GPU_GetFullName(_handle, name) != _NvAPI_Status.NVAPI_OK) {
                return "";
            }
            return new string((sbyte*)name);
        }
    }

    /// <summary>
    /// Every display the GPU knows, connected or not. The location is the bit of the display's
    /// output id.
    /// </summary>
    public unsafe Display[] GetDisplays() {
        using (new NvapiLock()) {
            uint count = 0;
            if (NativeMethods.NvAPI_GPU_GetAllDisplayIds(_handle, null, ref count) != _NvAPI_Status.NVAPI_OK) {
                return new Display[0];
            }
            NV_GPU_DISPLAYIDS[] ids = new NV_GPU_DISPLAYIDS[count];
            for (int i = 0; i < ids.Length; i++) {
                ids[i].version = NV_GPU_DISPLAYIDS.VER;
            }
            if (NativeMethods.NvAPI_GPU_GetAllDisplayIds(_handle, ids, ref count) != _NvAPI_Status.NVAPI_OK) {
                return new Display[0];
            }
            List<Display> displays = new List<Display>();
            for (int i = 0; i < count; i++) {
                NvPhysicalGpuHandle__* gpu;
                uint outputId;
                int location = -1;
                if (NativeMethods.NvAPI_SYS_GetGpuAndOutputIdFromDisplayId(ids[i].displayId, out gpu, out outputId) == _NvAPI_Status.NVAPI_OK) {
                    for (location = 0; outputId > 1; location++) {
                        outputId >>= 1;
                    }
                }
                displays.Add(new Display(this, ids[i], location));
            }
            return displays.ToArray();
        }
    }

}

public partial class Driver {

    private const int NVAPI_MAX_PHYSICAL_GPUS = 64;

    public static unsafe Gpu[] GetPhysicalGpus() {
        using (new NvapiLock()) {
            NvPhysicalGpuHandle__** handles = stackalloc NvPhysicalGpuHandle__*[NVAPI_MAX_PHYSICAL_GPUS];
            uint count;
            if (NativeMethods.NvAPI_EnumPhysicalGPUs(handles, out count) != _NvAPI_Status.NVAPI_OK) {
                return new Gpu[0];
            }
            Gpu[] gpus = new Gpu[count];
            for (int i = 0; i < count; i++) {
                gpus[i] = new Gpu(handles[i]);
            }
            return gpus;
        }
    }

    public static unsafe int GetDriverVersion() {
        using (new NvapiLock()) {
            uint version;
            byte* branch = stackalloc byte[64];
            NativeMethods.NvAPI_SYS_GetDriverAndBranchVersion(out version, branch);
            return (int)version;
        }
    }

    /// <summary>
    /// The current grids: a Mosaic span is one group of several displays, every other active
    /// display a group of its own. Null when the driver cannot tell.
    /// </summary>
    public static DisplayGroup[] GetArrangement() {
        using (new NvapiLock()) {
            uint count = 0;
            if (NativeMethods.NvAPI_Mosaic_EnumDisplayGrids(null, ref count) != _NvAPI_Status.NVAPI_OK) {
                return null;
            }
            NV_MOSAIC_GRID_TOPO[] grids = new NV_MOSAIC_GRID_TOPO[count];
            for (int i = 0; i < grids.Length; i++) {
                grids[i] = NV_MOSAIC_GRID_TOPO.Create();
            }
            if (NativeMethods.NvAPI_Mosaic_EnumDisplayGrids(grids, ref count) != _NvAPI_Status.NVAPI_OK) {
                return null;
            }
            Display[] displays = GetAllDisplays();
            List<DisplayGroup> groups = new List<DisplayGroup>();
            for (int i = 0; i < count; i++) {
                NV_MOSAIC_GRID_TOPO grid = grids[i];
                DisplayGroup group = new DisplayGroup();
                group.DisplayRows = (int)grid.rows;
                group.DisplayCols = (int)grid.columns;
                group.Width = (int)(grid.displaySettings.width * grid.columns);
                group.Height = (int)(grid.displaySettings.height * grid.rows);
                group.RefreshRate1K = (int)grid.displaySettings.freq * 1000;
                group.Displays = new DisplayConfiguration[grid.displayCount];
                // Displays are listed row by row.
                for (int j = 0; j < grid.displayCount; j++) {
                    DisplayConfiguration config = new DisplayConfiguration();
                    config.Display = displays.FirstOrDefault(d => (uint)d.DisplayId == grid.displays[j].displayId);
                    config.GridPosX = j % (int)grid.columns;
                    config.GridPosY = j / (int)grid.columns;
                    config.Width = (int)grid.displaySettings.width;
                    config.Height = (int)grid.displaySettings.height;
                    group.Displays[j] = config;
                }
                groups.Add(group);
            }
            return groups.ToArray();
        }
    }

    /// <summary>
    /// The modes the display offers, as far as the driver knows them from its EDID.
    /// </summary>
    public static ScreenConfig[] GetDisplayModes(Display display) {
        using (new NvapiLock()) {
            NV_MOSAIC_GRID_TOPO grid = SingleGrid(display.DisplayId, 0, 0, 0);
            uint count = 0;
            if (NativeMethods.NvAPI_Mosaic_EnumDisplayModes(ref grid, null, ref count) != _NvAPI_Status.NVAPI_OK) {
                return new ScreenConfig[0];
            }
            NV_MOSAIC_DISPLAY_SETTING_V1[] settings = new NV_MOSAIC_DISPLAY_SETTING_V1[count];
            for (int i = 0; i < settings.Length; i++) {
                settings[i].version = NV_MOSAIC_DISPLAY_SETTING_V1.VER;
            }
            if (NativeMethods.NvAPI_Mosaic_EnumDisplayModes(ref grid, settings, ref count) != _NvAPI_Status.NVAPI_OK) {
                return new ScreenConfig[0];
            }
            return settings.Take((int)count).Select(s => new ScreenConfig() {
                Display = display.DisplayId,
                Width = (int)s.width,
                Height = (int)s.height,
                RefreshRate1k = (int)s.freq * 1000,
            }).ToArray();
        }
    }

    /// <summary>
    /// Spans the displays, left to right, into one Mosaic grid at the given mode.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool SetMosaic(Display[] displays, int width, int height, int refreshRate1k) {
        using (new NvapiLock()) {
            NV_MOSAIC_GRID_TOPO grid = SingleGrid(0, width, height, refreshRate1k);
            grid.columns = (uint)displays.Length;
            grid.displayCount = (uint)displays.Length;
            for (int i = 0; i < displays.Length; i++) {
                grid.displays[i].displayId = (uint)displays[i].DisplayId;
            }
            return NativeMethods.NvAPI_Mosaic_SetDisplayGrids(new NV_MOSAIC_GRID_TOPO[] { grid }, 1u, 0u) == _NvAPI_Status.NVAPI_OK;
        }
    }

    /// <summary>
    /// Forces each config's EDID where it has one, then sets every config's display on its own at
    /// its mode. Displays without a config are switched off.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static bool ApplyDisplayConfigs(ScreenConfig[] configs) {
        using (new NvapiLock()) {
            Display[] displays = GetAllDisplays();
            foreach (ScreenConfig config in configs) {
                if (config.Edid != null) {
                    displays.FirstOrDefault(d => d.DisplayId == config.Display)?.SetEdid(config.Edid);
                }
            }
            NV_MOSAIC_GRID_TOPO[] grids = configs.Select(c => SingleGrid(c.Display, c.Width, c.Height, c.RefreshRate1k)).ToArray();
            return NativeMethods.NvAPI_Mosaic_SetDisplayGrids(grids, (uint)grids.Length, 0u) == _NvAPI_Status.NVAPI_OK;
        }
    }

    /// <summary>
    /// No forced EDIDs and no Mosaic: each connected display on its own at its preferred mode.
    /// </summary>
    private static void ApplyDefaultConfig() {
        List<ScreenConfig> configs = new List<ScreenConfig>();
        foreach (Display display in GetAllDisplays()) {
            display.ClearEdid();
            ScreenConfig[] modes = display.IsConnected ? GetDisplayModes(display) : new ScreenConfig[0];
            if (modes.Length > 0) {
                configs.Add(modes[0]);
            }
        }
        ApplyDisplayConfigs(configs.ToArray());
    }

    private static NV_MOSAIC_GRID_TOPO SingleGrid(int displayId, int width, int height, int refreshRate1k) {
        NV_MOSAIC_GRID_TOPO grid = NV_MOSAIC_GRID_TOPO.Create();
        grid.rows = 1;
        grid.columns = 1;
        grid.displayCount = 1;
        grid.displays[0].displayId = (uint)displayId;
        grid.displaySettings.width = (uint)width;
        grid.displaySettings.height = (uint)height;
        grid.displaySettings.bpp = 32;
        grid.displaySettings.freq = (uint)((refreshRate1k + 500) / 1000);
        return grid;
    }

}
