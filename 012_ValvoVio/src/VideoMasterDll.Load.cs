using System;
using System.Runtime.InteropServices;

/// <summary>
/// Loads the board's SDK library at run time and binds its entry points, and the few board jobs
/// the editor does with them: find the DVI channels, read and load a channel's E-EDID.
/// </summary>
internal partial class VideoMasterDll
{
    public const string LibraryName = "VideoMasterHD.dll";
    /// <summary>Channel type a board property reports for a DVI channel.</summary>
    public const uint ChannelTypeDVI = 3;
    public const int ChannelNb = 8;
    public const uint MaxEEDIDSize = 256 * 128;

    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_GetApiInfo(uint* pApiVersion, uint* pBoardNb);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_OpenBoardHandle(uint BoardIdx, IntPtr* pBoardHandle);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate uint VHD_CloseBoardHandle(IntPtr BoardHandle);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_GetBoardProperty(IntPtr BoardHandle, uint Property, uint* pValue);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_GetBoardModel(IntPtr BoardHandle, uint* pModel);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_OpenStreamHandle(IntPtr BoardHandle, uint StreamType, IntPtr* pStreamHandle);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate uint VHD_SetStreamProperty(IntPtr StreamHandle, uint Property, uint Value);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_LoadEEDID(IntPtr StreamHandle, byte* pEEDID, uint Size);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public unsafe delegate uint VHD_ReadEEDID(IntPtr StreamHandle, byte* pEEDID, uint* pSize);
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    public delegate uint VHD_CloseStreamHandle(IntPtr StreamHandle);

    public VHD_GetApiInfo pVHD_GetApiInfo_Proc;
    public VHD_OpenBoardHandle pVHD_OpenBoardHandle_Proc;
    public VHD_OpenStreamHandle pVHD_OpenStreamHandle_Proc;
    public VHD_SetStreamProperty pVHD_SetStreamProperty_Proc;
    public VHD_LoadEEDID pVHD_LoadEEDID_Proc;
    public VHD_CloseStreamHandle pVHD_CloseStreamHandle_Proc;
    public VHD_CloseBoardHandle pVHD_CloseBoardHandle_Proc;
    public VHD_ReadEEDID pVHD_ReadEEDID_Proc;
    public VHD_GetBoardProperty pVHD_GetBoardProperty_Proc;
    public VHD_GetBoardModel pVHD_GetBoardModel_Proc;

    private unsafe T Bind<T>(string Name_s) where T : class
    {
        void* proc = NativeMethods.GetProcAddress(HInstance_H, Name_s);
        return proc == null ? null : (T)(object)Marshal.GetDelegateForFunctionPointer((IntPtr)proc, typeof(T));
    }

    /// <summary>
    /// Loads the SDK library and binds its entry points; true when all that IsLoaded needs are
    /// bound. A missing library (no board software installed) gives false.
    /// </summary>
    public unsafe bool Load()
    {
        try
        {
            HInstance_H = NativeMethods.LoadLibraryW(LibraryName);
        }
        catch (DllNotFoundException)
        {
            HInstance_H = null;
        }
        if (HInstance_H == null)
        {
            return false;
        }
        pVHD_GetApiInfo_Proc = Bind<VHD_GetApiInfo>("VHD_GetApiInfo");
        pVHD_OpenBoardHandle_Proc = Bind<VHD_OpenBoardHandle>("VHD_OpenBoardHandle");
        pVHD_OpenStreamHandle_Proc = Bind<VHD_OpenStreamHandle>("VHD_OpenStreamHandle");
        pVHD_SetStreamProperty_Proc = Bind<VHD_SetStreamProperty>("VHD_SetStreamProperty");
        pVHD_LoadEEDID_Proc = Bind<VHD_LoadEEDID>("VHD_LoadEEDID");
        pVHD_CloseStreamHandle_Proc = Bind<VHD_CloseStreamHandle>("VHD_CloseStreamHandle");
        pVHD_CloseBoardHandle_Proc = Bind<VHD_CloseBoardHandle>("VHD_CloseBoardHandle");
        pVHD_ReadEEDID_Proc = Bind<VHD_ReadEEDID>("VHD_ReadEEDID");
        pVHD_GetBoardProperty_Proc = Bind<VHD_GetBoardProperty>("VHD_GetBoardProperty");
        pVHD_GetBoardModel_Proc = Bind<VHD_GetBoardModel>("VHD_GetBoardModel");
        return IsLoaded();
    }

    public unsafe uint GetBoardNb()
    {
        uint apiVersion, boardNb;
        return pVHD_GetApiInfo_Proc(&apiVersion, &boardNb) == 0 ? boardNb : 0;
    }

    /// <summary>
    /// True when receiver (Rx_b) or transmitter channel Idx_i of board 0 is a DVI channel.
    /// </summary>
    public unsafe bool IsDVIChannel(bool Rx_b, int Idx_i)
    {
        IntPtr board;
        uint type = 0;
        if (pVHD_OpenBoardHandle_Proc(0, &board) != 0)
        {
            return false;
        }
        uint result = pVHD_GetBoardProperty_Proc(board, Rx_b ? GetCoreBPRXxType(Idx_i) : GetCoreBPTXxType(Idx_i), &type);
        pVHD_CloseBoardHandle_Proc(board);
        return result == 0 && type == ChannelTypeDVI;
    }

    /// <summary>
    /// Opens board 0 and the stream of the given channel, runs Job on it, closes both and returns
    /// the job's (or the first failing call's) result.
    /// </summary>
    private unsafe uint OnStream(bool Rx_b, int Idx_i, Func<IntPtr, uint> Job)
    {
        IntPtr board, stream;
        uint result = pVHD_OpenBoardHandle_Proc(0, &board);
        if (result != 0)
        {
            return result;
        }
        result = pVHD_OpenStreamHandle_Proc(board, Rx_b ? GetStreamRXxType(Idx_i) : GetStreamTXxType(Idx_i), &stream);
        if (result == 0)
        {
            result = Job(stream);
            pVHD_CloseStreamHandle_Proc(stream);
        }
        pVHD_CloseBoardHandle_Proc(board);
        return result;
    }

    public unsafe uint LoadEEDID(bool Rx_b, int Idx_i, byte* pEEDID, uint Size_UL)
    {
        return OnStream(Rx_b, Idx_i, stream => pVHD_LoadEEDID_Proc(stream, pEEDID, Size_UL));
    }

    /// <summary>
    /// Reads the channel's E-EDID into pEEDID, which has room for 256 blocks; Size_UL gets its
    /// length.
    /// </summary>
    public unsafe uint ReadEEDID(bool Rx_b, int Idx_i, byte* pEEDID, out uint Size_UL)
    {
        uint* pSize = stackalloc uint[1];
        *pSize = MaxEEDIDSize;
        uint result = OnStream(Rx_b, Idx_i, stream => pVHD_ReadEEDID_Proc(stream, pEEDID, pSize));
        Size_UL = *pSize;
        return result;
    }
}
