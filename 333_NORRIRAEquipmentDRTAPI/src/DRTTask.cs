/*
 * Managed face of a native task object. Each query and control method checks m_pMixedTask and,
 * when it is set, forwards to a single Module1 call with the pointer cast to NativeTask*.
 * GetTaskId alone returns a managed field and makes no native call. Disposal releases through fgh
 * on both paths of Dispose(bool).
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.DRT.API;

public partial class DRTTask : NORRIRA.Equipment.DRT.API.Adapter.IDRTTask, IDisposable
{
	private unsafe MixedTask* m_pMixedTask;

	private unsafe byte* m_pData;

	private short m_i;

	private short m_taskId;

	private void DisposeResources()
	{
		try
		{
			fgh();
		}
		catch (Exception ex)
		{
			throw ex;
		}
	}

	public virtual short GetTaskId()
	{
		return m_taskId;
	}

	public virtual unsafe short GetTaskType()
	{
		MixedTask* m_pMixedTask;
		// -1 stands for 'no native task', so callers must treat it apart from real task types.
		short result = -1;
		if (((nint)(m_pMixedTask = this.m_pMixedTask) != 0) ? true : false)
		{
			result = Module1.epx((NativeTask*)m_pMixedTask);
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool Start()
	{
		MixedTask* m_pMixedTask;
		// Start, Stop, IsRunning and IsConnected all default to false. A false result can
		// therefore mean either that no native task exists or that Module1 returned false.
		bool result = false;
		if (((nint)(m_pMixedTask = this.m_pMixedTask) != 0) ? true : false)
		{
			result = Module1.epw((NativeTask*)m_pMixedTask);
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool Stop()
	{
		MixedTask* m_pMixedTask;
		bool result = false;
		if (((nint)(m_pMixedTask = this.m_pMixedTask) != 0) ? true : false)
		{
			result = Module1.epv((NativeTask*)m_pMixedTask);
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool IsRunning()
	{
		MixedTask* m_pMixedTask;
		bool result = false;
		if (((nint)(m_pMixedTask = this.m_pMixedTask) != 0) ? true : false)
		{
			result = Module1.epu((NativeTask*)m_pMixedTask);
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public virtual unsafe bool IsConnected()
	{
		MixedTask* m_pMixedTask;
		bool result = false;
		if (((nint)(m_pMixedTask = this.m_pMixedTask) != 0) ? true : false)
		{
			result = Module1.ept((NativeTask*)m_pMixedTask);
		}
		return result;
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DisposeResources();
			return;
		}
		fgh();
	}

	public void Dispose()
	{
		// Takes the disposing path, then suppresses finalization for this object.
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
