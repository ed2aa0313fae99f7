/*
 * Wraps a native scan-parameter object so managed callers can read and write its settings as
 * properties. The constructor allocates and initializes the native object once. Each property then
 * forwards to its own Module1 getter and setter on that same pointer, cast to
 * NativeScanParameters*. When the pointer is null, getters return a default (false, 0, 0f or
 * FAST_MODE) and setters silently drop the value, so a failed allocation shows up only as
 * defaults. GetMixedScanParameters exposes the pointer to other code, and Dispose releases it
 * through fgd on both of its paths.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using drt4300api.wimax;

namespace NORRIRA.Equipment.DRT.API.WiMAX;

public partial class DRTScanParameters : IDisposable
{
	private unsafe MixedScanParameters* m_pMixedScanParameters;

	public unsafe DRTScanParameters()
	{
		// Allocates a 12-byte block with Module1.@new and initializes it with Module1.cxl only
		// when the block is non-null. A null block leaves the field null, and every accessor below
		// treats that as having no native object.
		MixedScanParameters* __n = (MixedScanParameters*)Module1.@new(12u);
		bool constructed = false;
		MixedScanParameters* m_pMixedScanParameters2;
		try
		{
			m_pMixedScanParameters2 = (__n != null) ? Module1.cxl(__n) : null;
			// The flag is set only after cxl returns. If cxl throws, the finally block therefore
			// frees the raw 12 bytes and the exception still propagates to the caller.
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				Module1.delete(__n);
			}
		}
		// The field is assigned only after the try/finally completes, so an exception from cxl
		// never leaves a pointer to an uninitialized block in the field.
		this.m_pMixedScanParameters = m_pMixedScanParameters2;
	}

	private void DisposeResources()
	{
		// Shared release step: the disposing branch of Dispose(bool) reaches fgd through here, and
		// the other branch calls fgd directly.
		fgd();
	}

	/// <summary>
	/// Returns the very pointer the properties use, not a copy. Settings made through it and
	/// through the properties therefore act on one native object. It is null when allocation
	/// returned null.
	/// </summary>
	public unsafe MixedScanParameters* GetMixedScanParameters()
	{
		return m_pMixedScanParameters;
	}

	/// <summary>
	/// Reads through Module1.esd and writes through Module1.ese. Without a native object it reads
	/// false and ignores writes.
	/// </summary>
	public unsafe bool EnableFrequencyReuseConfig3
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esd((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.ese((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Getter calls Module1.esh and setter calls Module1.esi. The MarshalAs(U1) attributes give the
	/// bool a one-byte representation for interop callers, as on every other flag here.
	/// </summary>
	public unsafe bool EnableAgc
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esh((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esi((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// The getter converts the result of Module1.esf to DRTModeConfig, and the setter converts back
	/// to WiMaxProxy.ModeConfig for Module1.esg. Both are plain enum casts that keep the numeric
	/// value, so a member maps to whichever member of the other enum has the same number, and an
	/// unnamed number passes through unchanged.
	/// </summary>
	public unsafe DRTModeConfig Mode
	{
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				// FAST_MODE is also the null-pointer fallback, so a read cannot tell a missing
				// native object from a stored FAST_MODE.
				return DRTModeConfig.FAST_MODE;
			}
			return (DRTModeConfig)Module1.esf((NativeScanParameters*)m_pMixedScanParameters);
		}
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esg((NativeScanParameters*)m_pMixedScanParameters, (WiMaxProxy.ModeConfig)value);
			}
		}
	}

	/// <summary>
	/// Read by Module1.esc and written by Module1.esb. A false result means either the flag is off
	/// or there is no native object.
	/// </summary>
	public unsafe bool EnableChannelResponseTimeDomain
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esc((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esb((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read by Module1.erz and written by Module1.esa. With a null pointer the setter discards the
	/// value, so a following read still gives false.
	/// </summary>
	public unsafe bool EnableChannelResponseFrequencyDomain
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erz((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esa((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Reads through Module1.erd, with the result returned as int. Writes go through Module1.ere
	/// after a (ushort) cast.
	/// </summary>
	public unsafe int TopNValue
	{
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return 0;
			}
			return Module1.erd((NativeScanParameters*)m_pMixedScanParameters);
		}
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				// In the default unchecked context the cast keeps only the low 16 bits. For
				// example, 70000 becomes 70000 - 65536 = 4464 and -1 becomes 65535, so
				// out-of-range values are wrapped rather than rejected.
				Module1.ere((NativeScanParameters*)m_pMixedScanParameters, (ushort)value);
			}
		}
	}

	/// <summary>
	/// The float goes through Module1.erb (read) and Module1.erc (write) with no range check or
	/// conversion. The null-pointer result 0f cannot be told apart from a stored 0.
	/// </summary>
	public unsafe float DetectThreshold
	{
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return 0f;
			}
			return Module1.erb((NativeScanParameters*)m_pMixedScanParameters);
		}
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erc((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Same float handling as DetectThreshold, using Module1.eqz to read and Module1.era to write.
	/// </summary>
	public unsafe float DecodeThreshold
	{
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return 0f;
			}
			return Module1.eqz((NativeScanParameters*)m_pMixedScanParameters);
		}
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.era((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.esl and written with Module1.esm. Setting this flag does not change
	/// NumberOfSamplesForStats, which has its own pair.
	/// </summary>
	public unsafe bool EnableStatisticalInformation
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esl((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esm((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Reads via Module1.esj, returned as int, and writes via Module1.esk.
	/// </summary>
	public unsafe int NumberOfSamplesForStats
	{
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return 0;
			}
			return Module1.esj((NativeScanParameters*)m_pMixedScanParameters);
		}
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				// Same 16-bit narrowing as TopNValue: 65536 is stored as 0 and 65537 as 1.
				Module1.esk((NativeScanParameters*)m_pMixedScanParameters, (ushort)value);
			}
		}
	}

	/// <summary>
	/// First of three EnablePreambleIndex flags. It is read with Module1.esr and written with
	/// Module1.ess.
	/// </summary>
	public unsafe bool EnablePreambleIndexCfo
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esr((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.ess((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.esp and written with Module1.esq. A null pointer yields false.
	/// </summary>
	public unsafe bool EnablePreambleIndexPower
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esp((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.esq((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.esn and written with Module1.eso. As with the other flags, the value lives
	/// only in the native object and no managed copy is kept.
	/// </summary>
	public unsafe bool EnablePreambleIndexCinr
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.esn((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.eso((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erx and written with Module1.ery. Writes to a null pointer are dropped
	/// without any error.
	/// </summary>
	public unsafe bool EnableDelaySpread
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erx((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.ery((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erv and written with Module1.erw, following the same null-pointer
	/// defaults.
	/// </summary>
	public unsafe bool EnableAbsoluteDelay
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erv((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erw((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// First of three DlMap flags, read with Module1.ert and written with Module1.eru.
	/// </summary>
	public unsafe bool EnableDlMapPilotCinr
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.ert((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.eru((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.err and written with Module1.ers. A missing native object gives false.
	/// </summary>
	public unsafe bool EnableDlMapPilotPower
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.err((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.ers((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erp and written with Module1.erq. The setter passes the bool through
	/// unchanged.
	/// </summary>
	public unsafe bool EnableDlMapDataPower
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erp((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erq((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.ern and written with Module1.ero.
	/// </summary>
	public unsafe bool EnableFramePrefix
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.ern((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.ero((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erl and written with Module1.erm. When the pointer is null, a write is
	/// lost and a read returns false.
	/// </summary>
	public unsafe bool EnableDownlinkMap
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erl((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erm((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erj and written with Module1.erk, on the same pointer as
	/// EnableDownlinkMap.
	/// </summary>
	public unsafe bool EnableUplinkMap
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erj((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erk((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erh and written with Module1.eri.
	/// </summary>
	public unsafe bool EnableDcd
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erh((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.eri((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	/// <summary>
	/// Read with Module1.erf and written with Module1.erg. Like every accessor here, it re-reads
	/// the field on each call rather than caching the pointer.
	/// </summary>
	public unsafe bool EnableUcd
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) == 0L) ? true : false)
			{
				return false;
			}
			return Module1.erf((NativeScanParameters*)m_pMixedScanParameters);
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			MixedScanParameters* m_pMixedScanParameters;
			if (((nint)(m_pMixedScanParameters = this.m_pMixedScanParameters) != 0) ? true : false)
			{
				Module1.erg((NativeScanParameters*)m_pMixedScanParameters, value);
			}
		}
	}

	[HandleProcessCorruptedStateExceptions]
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	{
		// Both branches end in fgd: the disposing one through DisposeResources and the other
		// directly. Release therefore happens whichever caller triggered it.
		if (disposing)
		{
			DisposeResources();
		}
		else
		{
			fgd();
		}
	}

	public void Dispose()
	{
		// Runs the disposing path, then calls GC.SuppressFinalize so the runtime does not queue
		// this object for finalization after explicit disposal.
		Dispose(disposing: true);
		GC.SuppressFinalize(this);
	}
}
