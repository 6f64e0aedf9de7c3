using System;
using System.Runtime.InteropServices;
using System.Threading;

internal class Locky : IDisposable
{
	static Locky()
	{
		Locky._lock = new object();
	}

	public Locky()
	{
		// Blocks until free; Dispose must run on this thread, else Monitor.Exit throws.
		Monitor.Enter(Locky._lock);
	}

	private void ReleaseLock()
	{
		Monitor.Exit(Locky._lock);
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			Monitor.Exit(Locky._lock);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	private static object _lock;
}
