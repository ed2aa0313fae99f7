/*
 * Wraps one 120-byte native parameter block. The constructor allocates it with NativeApi.@new and
 * builds it in place, and every property reads or writes a field at a fixed byte offset inside it.
 * Four native strings sit 24 bytes apart at offsets 4, 28, 52 and 76, and the scalars pack into
 * offsets 100 to 119. Each accessor checks the block pointer first, so without a block reads give
 * a default and writes do nothing. DRTTaskSduScan.RequestSubmitSdu takes the raw pointer from
 * GetMixedSduScanParameters and adds 4 to reach the native parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace NORRIRA.Equipment.DRT.API
{
	public partial class DRTSduScanParameters : IDisposable
	{
		/// <summary>
		/// If allocation yields null, the pointer stays null and the object still works, with every
		/// property falling back to its default. If the native constructor throws, the raw block is
		/// handed to NativeApi.delete before the exception is rethrown, so no half-built block is
		/// kept.
		/// </summary>
		public unsafe DRTSduScanParameters()
		{
			unsafe

			{
				// 120 bytes is just enough for the last field: BlockTime is a ushort at offset
				// 118, ending at 118 + 2 = 120.
				MixedSduScanParameters* pMixedTarget = (MixedSduScanParameters*)NativeApi.@new(120u);
				try
				{
					if (pMixedTarget != null)
					{
						// The pointer stored is the one the native constructor returns, not
						// pMixedTarget directly.
						this.m_pMixedSduScanParameters = NativeApi.construct_sdu_scan_parameters(pMixedTarget);
					}
					else
					{
						this.m_pMixedSduScanParameters = null;
					}
				}
				catch
				{
					if (pMixedTarget != null)
					{
						NativeApi.delete(pMixedTarget);
					}
					throw;
				}
			}
		}

		private void m_Dispose()
		{
			this.m_Finalize();
		}

		/// <summary>
		/// Returns the stored pointer itself, which is null when allocation failed. Callers write
		/// through it into the same block that the properties use.
		/// </summary>
		public unsafe MixedSduScanParameters* GetMixedSduScanParameters()
		{
			return this.m_pMixedSduScanParameters;
		}

		/// <summary>
		/// Reads a native std::basic_string at byte offset 4 and copies it as ANSI into a new
		/// managed string. ScanType, ScanMode and LoggingMode do the same at offsets 28, 52 and 76.
		/// Setting one assigns the native string at the same offset (nothing without a native block).
		/// </summary>
		public unsafe string Band
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return Marshal.PtrToStringAnsi((IntPtr)(void*)NativeApi.c_str((std.basic_string*)((byte*)this.m_pMixedSduScanParameters + 4)));
				}
				return null;
			}
			set
			{
				this.AssignString(4, value);
			}
		}

		public unsafe string LoggingMode
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return Marshal.PtrToStringAnsi((IntPtr)(void*)NativeApi.c_str((std.basic_string*)((byte*)this.m_pMixedSduScanParameters + 76)));
				}
				return null;
			}
			set
			{
				this.AssignString(76, value);
			}
		}

		public unsafe string ScanMode
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return Marshal.PtrToStringAnsi((IntPtr)(void*)NativeApi.c_str((std.basic_string*)((byte*)this.m_pMixedSduScanParameters + 52)));
				}
				return null;
			}
			set
			{
				this.AssignString(52, value);
			}
		}

		public unsafe string ScanType
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return Marshal.PtrToStringAnsi((IntPtr)(void*)NativeApi.c_str((std.basic_string*)((byte*)this.m_pMixedSduScanParameters + 28)));
				}
				return null;
			}
			set
			{
				this.AssignString(28, value);
			}
		}

		/// <summary>
		/// Scalar layout: floats at 100 and 104, a ushort at 108, one bool byte at 110, an int at
		/// 112 after one byte of padding, then ushorts at 116 and 118.
		/// </summary>
		public unsafe float CenterFrequency
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *(float*)((byte*)this.m_pMixedSduScanParameters + 100);
				}
				return (float)0;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(float*)((byte*)this.m_pMixedSduScanParameters + 100) = value;
				}
			}
		}

		public unsafe float Span
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *(float*)((byte*)this.m_pMixedSduScanParameters + 104);
				}
				return (float)0;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(float*)((byte*)this.m_pMixedSduScanParameters + 104) = value;
				}
			}
		}

		public unsafe System.UInt16 AverageTime
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *(ushort*)((byte*)this.m_pMixedSduScanParameters + 108);
				}
				return 0;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(ushort*)((byte*)this.m_pMixedSduScanParameters + 108) = value;
				}
			}
		}

		/// <summary>
		/// The setter stores one byte through a bool pointer, while the getter reads the raw byte
		/// and treats any nonzero value as true.
		/// </summary>
		public unsafe bool TriggeredScan
		{
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(bool*)((byte*)this.m_pMixedSduScanParameters + 110) = value;
				}
			}
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *((byte*)this.m_pMixedSduScanParameters + 110) != 0;
				}
				return false;
			}
		}

		/// <summary>
		/// The int at 112 is cast straight to the enum, so a native value with no matching member
		/// still comes back unchanged. RBW_01KHZ is only the default when there is no block.
		/// </summary>
		public unsafe NORRIRA.Equipment.DRT.API.DRTResolutionBandwidth ResolutionBandwidth
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return (NORRIRA.Equipment.DRT.API.DRTResolutionBandwidth)(*(int*)((byte*)this.m_pMixedSduScanParameters + 112));
				}
				return DRTResolutionBandwidth.RBW_01KHZ;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(int*)((byte*)this.m_pMixedSduScanParameters + 112) = (int)value;
				}
			}
		}

		public unsafe System.UInt16 OffsetTime
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *(ushort*)((byte*)this.m_pMixedSduScanParameters + 116);
				}
				return 0;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(ushort*)((byte*)this.m_pMixedSduScanParameters + 116) = value;
				}
			}
		}

		public unsafe System.UInt16 BlockTime
		{
			get
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					return *(ushort*)((byte*)this.m_pMixedSduScanParameters + 118);
				}
				return 0;
			}
			set
			{
				if (this.m_pMixedSduScanParameters != null)
				{
					*(ushort*)((byte*)this.m_pMixedSduScanParameters + 118) = value;
				}
			}
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.m_Dispose();
			}
			else
			{
				this.m_Finalize();
			}
		}

		/// <summary>
		/// SuppressFinalize after Dispose(true) keeps the runtime from calling this object's
		/// finalizer later.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		private unsafe MixedSduScanParameters* m_pMixedSduScanParameters;
	}
}
