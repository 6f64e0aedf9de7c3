using System.Runtime.InteropServices;

// The E-EDID 1.4 base block as it lies in the table, byte for byte (Pack = 1): a pointer to any
// of these structs set on its offset in the table reads and writes those very bytes.

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _MANUFACTURETIME
{
    public byte Week_UB;                // byte 16: week 1..54, 0xFF = model year
    public byte Year_UB;                // byte 17: year - 1990
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _VIDEOINPUTDEF
{
    public byte Definition_UB;          // byte 20
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _SCREENSIZE
{
    public byte HSize_UB;               // byte 21: cm, or landscape aspect ratio
    public byte VSize_UB;               // byte 22: cm, or portrait aspect ratio
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _FEATURESUPPORT
{
    public byte Feature_UB;             // byte 24
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _CHROMAPOINT
{
    public byte RedGreenLow_UB;         // byte 25: Rx1 Rx0 Ry1 Ry0 Gx1 Gx0 Gy1 Gy0
    public byte BlueWhiteLow_UB;        // byte 26: Bx1 Bx0 By1 By0 Wx1 Wx0 Wy1 Wy0
    public byte RedX_UB;                // bytes 27..34: bits 9..2 of each coordinate
    public byte RedY_UB;
    public byte GreenX_UB;
    public byte GreenY_UB;
    public byte BlueX_UB;
    public byte BlueY_UB;
    public byte WhiteX_UB;
    public byte WhiteY_UB;
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _ESTABLISHEDTIMINGS
{
    public byte Timings1_UB;            // byte 35
    public byte Timings2_UB;            // byte 36
    public byte ManufTimings_UB;        // byte 37
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _STANDARDTIMING
{
    public byte HActive_UB;             // (H active / 8) - 31, 0x01 = unused
    public byte ARRefresh_UB;           // aspect ratio in bits 7..6, refresh - 60 in bits 5..0
}

/// <summary>
/// An 18-byte detailed timing descriptor.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public struct _DETAILEDTIMING
{
    public ushort PixelClock_UW;        // 10 kHz units, little endian
    public byte HActiveLow_UB;
    public byte HBlankLow_UB;
    public byte HActBlankHigh_UB;       // H active bits 11..8 | H blank bits 11..8
    public byte VActiveLow_UB;
    public byte VBlankLow_UB;
    public byte VActBlankHigh_UB;
    public byte HFPorchLow_UB;
    public byte HSyncWidthLow_UB;
    public byte VFPorchSyncLow_UB;      // V front porch bits 3..0 | V sync width bits 3..0
    public byte PorchSyncHigh_UB;       // HFP 9..8 | HSW 9..8 | VFP 5..4 | VSW 5..4
    public byte HImSizeLow_UB;
    public byte VImSizeLow_UB;
    public byte ImSizeHigh_UB;          // H image size bits 11..8 | V image size bits 11..8
    public byte HBorder_UB;
    public byte VBorder_UB;
    public byte Flags_UB;               // interlace, stereo, sync definition

    public int HActive => HActiveLow_UB | ((HActBlankHigh_UB & 0xF0) << 4);
    public int HBlank => HBlankLow_UB | ((HActBlankHigh_UB & 0x0F) << 8);
    public int VActive => VActiveLow_UB | ((VActBlankHigh_UB & 0xF0) << 4);
    public int VBlank => VBlankLow_UB | ((VActBlankHigh_UB & 0x0F) << 8);
    public int HFPorch => HFPorchLow_UB | ((PorchSyncHigh_UB & 0xC0) << 2);
    public int HSyncWidth => HSyncWidthLow_UB | ((PorchSyncHigh_UB & 0x30) << 4);
    public int VFPorch => (VFPorchSyncLow_UB >> 4) | ((PorchSyncHigh_UB & 0x0C) << 2);
    public int VSyncWidth => (VFPorchSyncLow_UB & 0x0F) | ((PorchSyncHigh_UB & 0x03) << 4);
    public int HImSize => HImSizeLow_UB | ((ImSizeHigh_UB & 0xF0) << 4);
    public int VImSize => VImSizeLow_UB | ((ImSizeHigh_UB & 0x0F) << 8);

    /// <summary>
    /// Splits the timing values into their low bytes and shared high bits.
    /// </summary>
    public void SetTiming(int hActive, int hBlank, int vActive, int vBlank, int hFPorch, int hSync, int vFPorch, int vSync, int hImage, int vImage)
    {
        HActiveLow_UB = (byte)hActive;
        HBlankLow_UB = (byte)hBlank;
        HActBlankHigh_UB = (byte)(((hActive >> 4) & 0xF0) | ((hBlank >> 8) & 0x0F));
        VActiveLow_UB = (byte)vActive;
        VBlankLow_UB = (byte)vBlank;
        VActBlankHigh_UB = (byte)(((vActive >> 4) & 0xF0) | ((vBlank >> 8) & 0x0F));
        HFPorchLow_UB = (byte)hFPorch;
        HSyncWidthLow_UB = (byte)hSync;
        VFPorchSyncLow_UB = (byte)(((vFPorch & 0x0F) << 4) | (vSync & 0x0F));
        PorchSyncHigh_UB = (byte)(((hFPorch >> 2) & 0xC0) | ((hSync >> 4) & 0x30) | ((vFPorch >> 2) & 0x0C) | ((vSync >> 4) & 0x03));
        HImSizeLow_UB = (byte)hImage;
        VImSizeLow_UB = (byte)vImage;
        ImSizeHigh_UB = (byte)(((hImage >> 4) & 0xF0) | ((vImage >> 8) & 0x0F));
    }
}

/// <summary>
/// A display descriptor from its byte 3 on: bytes 0..2 of the block are zero and are written by
/// SetDeltaEDID.SetDisplayDescriptor.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public unsafe struct _DISPLAYDESCRIPTOR
{
    public byte Tag_UB;                 // byte 3
    public byte Offsets_UB;             // byte 4: range limit rate offsets, else 0
    public fixed byte Data_UB[13];      // bytes 5..17
}

[StructLayout(LayoutKind.Sequential, Pack = 1)]
public unsafe struct _EDIDSTRUCTURE
{
    public fixed byte Header_UB[8];
    public fixed byte IdManuName_UB[2]; // three 5-bit letters, big endian
    public ushort IdProductCode_UW;
    public uint SerialNumber_UL;
    public _MANUFACTURETIME ManuTime_X;
    public byte Version_UB;
    public byte Revision_UB;
    public _VIDEOINPUTDEF VideoInput_X;
    public _SCREENSIZE ScreenSize_X;
    public byte Gamma_UB;               // (gamma * 100) - 100
    public _FEATURESUPPORT FeatureSupport_X;
    public _CHROMAPOINT ChromaPoint_X;
    public _ESTABLISHEDTIMINGS EstablTimings_X;
    public fixed byte StandardTimings_UB[16];   // 8 x _STANDARDTIMING
    public fixed byte Descriptors_UB[72];       // 4 x 18 bytes: _DETAILEDTIMING or display descriptor
    public byte ExtensionNb_UB;
    public byte Checksum_UB;
}

/// <summary>
/// One 128-byte CEA-861 extension block (tag 0x02).
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public unsafe struct _CEAEXTENSION
{
    public byte Tag_UB;
    public byte Revision_UB;
    public byte DTDOffset_UB;           // offset of the first detailed timing, 4 if no data blocks
    public byte Support_UB;             // underscan, audio, YCbCr 4:4:4 / 4:2:2, native DTD count
    public fixed byte Data_UB[123];
    public byte Checksum_UB;
}

/// <summary>
/// Any other 128-byte extension block, kept as it was read.
/// </summary>
[StructLayout(LayoutKind.Sequential, Pack = 1)]
public unsafe struct _UNKNOWNEXTENSION
{
    public fixed byte Data_UB[128];
}

/// <summary>
/// A loaded module handle, as the Windows headers declare it.
/// </summary>
public struct HINSTANCE__
{
    public int unused;
}
