/*
 * Wraps a native RSSI scan-parameter object. The constructor allocates and initializes the object,
 * EnableSlowScan forwards to Module1.epj and Module1.epk on that pointer, and
 * GetMixedRssiScanParameters hands the same pointer to other code. ChannelList is different: it
 * lives only in a managed field. When the pointer is null, EnableSlowScan reads false and ignores
 * writes, and Dispose releases through fgf on both of its paths.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using NORRIRA.Equipment.DRT.API.Adapter;

namespace NORRIRA.Equipment.DRT.API;

public partial class DRTRssiScanParameters : IDisposable
{
	private unsafe MixedRssiScanParameters* m_pMixedRssiScanParameters;

	private Channel[] m_channelList;

	public unsafe DRTRssiScanParameters()
	{
		// Allocates 12 bytes with Module1.@new and runs Module1.cth on them only when the block is
		// non-null; the finally block deletes the block if cth throws, and the exception still
		// propagates.
		MixedRssiScanParameters* __n = (MixedRssiScanParameters*)Module1.@new(12u);
		bool constructed = false;
		MixedRssiScanParameters* m_pMixedRssiScanParameters2;
		try
		{
			m_pMixedRssiScanParameters2 = (__n != null) ? Module1.cth(__n) : null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(__n);
			}
		}
		this.m_pMixedRssiScanParameters = m_pMixedRssiScanParameters2;
	}

	private void DisposeResources()
	{
		fgf();
	}

	public unsafe MixedRssiScanParameters* GetMixedRssiScanParameters()
	{
		return m_pMixedRssiScanParameters;
	}

	public unsafe bool EnableSlowScan
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedRssiScanParameters* m_pMixedRssiScanParameters;
			if (((nint)(m_pMixedRssiScanParameters = this.m_pMixedRssiScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.epj((NativeRssiScanParameters*)m_pMixedRssiScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedRssiScanParameters* m_pMixedRssiScanParameters;
			if (((nint)(m_pMixedRssiScanParameters = this.m_pMixedRssiScanParameters) != 0) ? true : false)
			{
				Module1.epk((NativeRssiScanParameters*)m_pMixedRssiScanParameters, value);
			}
		}
	}

	public Channel[] ChannelList
	{
		get { return m_channelList; }
		// Stores the caller's array reference itself, so later edits to its elements show through
		// the getter, and null is accepted.
		set { m_channelList = value; }
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		if (disposing)
		{
			DisposeResources();
		}
		else
		{
			fgf();
		}
	}

	public void Dispose()
	{
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
