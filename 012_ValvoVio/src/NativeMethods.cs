using System;
using System.Runtime.InteropServices;

/// <summary>
/// Module-level functions: the native heap behind the form's buffers and the kernel32 calls that
/// load and free the board's SDK library.
/// </summary>
internal static unsafe class NativeMethods
{
    /// <summary>
    /// Zeroed native memory of the given size, freed by delete.
    /// </summary>
    public static void* @new(uint size)
    {
        byte* p = (byte*)Marshal.AllocHGlobal((int)size);
        for (uint i = 0; i < size; i++)
        {
            p[i] = 0;
        }
        return p;
    }

    public static void delete(void* p)
    {
        if (p != null)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }
    }

    [DllImport("kernel32.dll", CharSet = CharSet.Unicode)]
    public static extern HINSTANCE__* LoadLibraryW(string lpLibFileName);

    [DllImport("kernel32.dll", CharSet = CharSet.Ansi, BestFitMapping = false)]
    public static extern void* GetProcAddress(HINSTANCE__* hModule, string lpProcName);

    [DllImport("kernel32.dll")]
    public static extern int FreeLibrary(HINSTANCE__* hLibModule);
}
