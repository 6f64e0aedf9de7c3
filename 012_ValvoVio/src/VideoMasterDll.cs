/*
 * Keeps a handle to a native library and a set of function-pointer fields for it. IsLoaded reports
 * whether the needed pointers are all set. Four lookup methods turn a receiver or transmitter
 * index from 0 to 7 into a numeric type code. The dispose path frees the library handle through
 * FreeLibrary and nulls it.
 */
using System;
using System.Runtime.InteropServices;

internal partial class VideoMasterDll : IDisposable
{
    public unsafe HINSTANCE__* HInstance_H;

    /// <summary>
    /// Every pointer and the library handle start out null, so IsLoaded returns false until the
    /// pointers it checks are assigned.
    /// </summary>
    public unsafe VideoMasterDll()
    {
        this.pVHD_GetApiInfo_Proc = null;
        this.pVHD_OpenBoardHandle_Proc = null;
        this.pVHD_OpenStreamHandle_Proc = null;
        this.pVHD_SetStreamProperty_Proc = null;
        this.pVHD_LoadEEDID_Proc = null;
        this.pVHD_CloseStreamHandle_Proc = null;
        this.pVHD_CloseBoardHandle_Proc = null;
        this.pVHD_ReadEEDID_Proc = null;
        this.pVHD_GetBoardProperty_Proc = null;
        this.pVHD_GetBoardModel_Proc = null;
        this.HInstance_H = null;
    }

    /// <summary>
    /// The U1 marshalling makes the bool cross to native callers as a single byte.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsLoaded()
    {
        // This returns true only when each pointer in this condition is non-null. A single null
        // pointer makes the result false.
        if (this.pVHD_GetApiInfo_Proc != null && this.pVHD_OpenBoardHandle_Proc != null && this.pVHD_OpenStreamHandle_Proc != null && this.pVHD_SetStreamProperty_Proc != null && this.pVHD_LoadEEDID_Proc != null && this.pVHD_CloseStreamHandle_Proc != null && this.pVHD_CloseBoardHandle_Proc != null && this.pVHD_ReadEEDID_Proc != null && this.pVHD_GetBoardProperty_Proc != null)
        {
            return true;
        }
        return false;
    }

    private unsafe void ReleaseLibrary()
    {
        NativeMethods.FreeLibrary(this.HInstance_H);
        // Nulling the handle after the free leaves the object without a stale library handle.
        this.HInstance_H = null;
    }

    public uint GetCoreBPRXxType(int RxIdx_i)
    {
        // Indices 0 to 3 give consecutive codes, and indices 4 to 7 give a second consecutive run.
        // For example, 2 returns 16777245 and 5 returns 16777260.
        switch (RxIdx_i)
        {
            case 0:
                {
                    return 16777243u;
                }
            case 1:
                {
                    return 16777244u;
                }
            case 2:
                {
                    return 16777245u;
                }
            case 3:
                {
                    return 16777246u;
                }
            case 4:
                {
                    return 16777259u;
                }
            case 5:
                {
                    return 16777260u;
                }
            case 6:
                {
                    return 16777261u;
                }
            case 7:
                {
                    return 16777262u;
                }
        }
        // Any index outside 0 to 7, including a negative one, gets the same code as index 0.
        return 16777243u;
    }

    public uint GetCoreBPTXxType(int TxIdx_i)
    {
        switch (TxIdx_i)
        {
            case 0:
                {
                    return 16777247u;
                }
            case 1:
                {
                    return 16777248u;
                }
            case 2:
                {
                    return 16777249u;
                }
            case 3:
                {
                    return 16777250u;
                }
            case 4:
                {
                    return 16777271u;
                }
            case 5:
                {
                    return 16777272u;
                }
            case 6:
                {
                    return 16777273u;
                }
            case 7:
                {
                    return 16777274u;
                }
        }
        // An out-of-range index falls back to the index-0 transmitter code, 16777247.
        return 16777247u;
    }

    public uint GetStreamRXxType(int RxIdx_i)
    {
        // The codes are small and not contiguous: 0, 1, 9, 10, then 20 to 23 for indices 4 to 7.
        switch (RxIdx_i)
        {
            case 0:
                {
                    return 0u;
                }
            case 1:
                {
                    return 1u;
                }
            case 2:
                {
                    return 9u;
                }
            case 3:
                {
                    return 10u;
                }
            case 4:
                {
                    return 20u;
                }
            case 5:
                {
                    return 21u;
                }
            case 6:
                {
                    return 22u;
                }
            case 7:
                {
                    return 23u;
                }
        }
        // An unrecognised index maps to 0, the same value as index 0, so callers can't tell it
        // from a valid 0.
        return 0u;
    }

    public uint GetStreamTXxType(int TxIdx_i)
    {
        switch (TxIdx_i)
        {
            case 0:
                {
                    return 2u;
                }
            case 1:
                {
                    return 3u;
                }
            case 2:
                {
                    return 11u;
                }
            case 3:
                {
                    return 12u;
                }
            case 4:
                {
                    return 33u;
                }
            case 5:
                {
                    return 34u;
                }
            case 6:
                {
                    return 35u;
                }
            case 7:
                {
                    return 36u;
                }
        }
        // An unrecognised index returns 2, the code for index 0.
        return 2u;
    }

    private unsafe void ReleaseLibraryOnFinalize()
    {
        NativeMethods.FreeLibrary(this.HInstance_H);
        this.HInstance_H = null;
    }

    protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        // The explicit-dispose branch frees the handle inline. The other branch does the same
        // free-and-null through ReleaseLibraryOnFinalize.
        if (disposing)
        {
            NativeMethods.FreeLibrary(this.HInstance_H);
            this.HInstance_H = null;
            return;
        }
        this.ReleaseLibraryOnFinalize();
    }

    public void Dispose()
    {
        this.Dispose(true);
        // SuppressFinalize runs after the library is freed, so finalization won't repeat the
        // release for this object.
        GC.SuppressFinalize(this);
    }
}
