/*
 * Serializes callers on one process-wide monitor: constructing an instance enters it and disposing
 * exits it, so wrap each instance in a using block.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal class NvapiLock : IDisposable
{
	static NvapiLock()
	{
		NvapiLock._lock = new object();
	}

	public NvapiLock()
	{
		Monitor.Enter(NvapiLock._lock);
	}

	private void ReleaseLock()
	{
		Monitor.Exit(NvapiLock._lock);
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			// Monitor.Exit must run on the thread that constructed this instance.
			Monitor.Exit(NvapiLock._lock);
		}
	}

	public void Dispose()
	{
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}

	private static object _lock;
}
