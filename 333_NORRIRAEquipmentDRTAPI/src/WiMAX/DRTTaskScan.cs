/*
 * Submits a WiMAX scan parameter block to a native scan task and carries seven events. These are a
 * string submit callback and six byte-array data events for measurement, frame prefix, downlink
 * map, uplink map, UCD and DCD data. Each event has its own private delegate field, add and remove
 * accessors that combine or remove under lock(this), and a protected virtual raise_ method that
 * reads the field once and invokes it if it is not null. Disposal runs m_Finalize for the native
 * side and then always lets DRTTask dispose in a finally block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using NORRIRA.Equipment.DRT.API.WiMAX.Adapter;

namespace NORRIRA.Equipment.DRT.API.WiMAX
{
	public partial class DRTTaskScan : DRTTask, IDRTTaskScan
	{
		/// <summary>
		/// The catch only rethrows with the original stack, so a failure in m_Finalize still
		/// reaches Dispose, whose finally block still runs base.Dispose.
		/// </summary>
		private void m_Dispose()
		{
			try
			{
				this.m_Finalize();
			}
			catch
			{
				throw;
			}
		}

		/// <summary>
		/// Does nothing without a native task. Otherwise get_scan_parameters turns the parameters'
		/// mixed pointer into the native form passed to scan_req_submit. A null scanParameters
		/// throws when its pointer is fetched.
		/// </summary>
		public unsafe virtual void RequestSubmit(DRTScanParameters scanParameters)
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskScan != null)
					{
						NativeApi.scan_req_submit((NativeTaskScan*)this.m_pMixedTaskScan, NativeApi.get_scan_parameters((NativeScanParameters*)scanParameters.GetMixedScanParameters()));
					}
				}
			}
			catch
			{
				throw;
			}
		}

		private SubmitCallBackHandler SubmitCallBackEvent = null;
		public virtual event SubmitCallBackHandler OnSubmitCallBack
		{
			add
			{
				// The lock makes each add and remove an atomic read-modify-write of the field, and
				// the same pattern repeats for every event below.
				lock (this)
				{
					SubmitCallBackEvent = (SubmitCallBackHandler)Delegate.Combine(SubmitCallBackEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					SubmitCallBackEvent = (SubmitCallBackHandler)Delegate.Remove(SubmitCallBackEvent, value);
				}
			}
		}

		protected virtual void raise_OnSubmitCallBack(string value0)
		{
			// The raise side takes no lock. The local copy is what keeps a concurrent unsubscribe
			// from causing a null invocation.
			SubmitCallBackHandler handler = SubmitCallBackEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxMeasurementDataHandler WimaxMeasurementDataHandlerEvent = null;
		public virtual event WimaxMeasurementDataHandler OnWimaxMeasurementDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxMeasurementDataHandlerEvent = (WimaxMeasurementDataHandler)Delegate.Combine(WimaxMeasurementDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxMeasurementDataHandlerEvent = (WimaxMeasurementDataHandler)Delegate.Remove(WimaxMeasurementDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxMeasurementDataHandler(byte[] value0)
		{
			// Every handler receives the same byte array, so a handler that changes it affects the
			// handlers called after it.
			WimaxMeasurementDataHandler handler = WimaxMeasurementDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxFramePrefixDataHandler WimaxFramePrefixDataHandlerEvent = null;
		public virtual event WimaxFramePrefixDataHandler OnWimaxFramePrefixDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxFramePrefixDataHandlerEvent = (WimaxFramePrefixDataHandler)Delegate.Combine(WimaxFramePrefixDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxFramePrefixDataHandlerEvent = (WimaxFramePrefixDataHandler)Delegate.Remove(WimaxFramePrefixDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxFramePrefixDataHandler(byte[] value0)
		{
			WimaxFramePrefixDataHandler handler = WimaxFramePrefixDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxDownlinkMapDataHandler WimaxDownlinkMapDataHandlerEvent = null;
		public virtual event WimaxDownlinkMapDataHandler OnWimaxDownlinkMapDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxDownlinkMapDataHandlerEvent = (WimaxDownlinkMapDataHandler)Delegate.Combine(WimaxDownlinkMapDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxDownlinkMapDataHandlerEvent = (WimaxDownlinkMapDataHandler)Delegate.Remove(WimaxDownlinkMapDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxDownlinkMapDataHandler(byte[] value0)
		{
			WimaxDownlinkMapDataHandler handler = WimaxDownlinkMapDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxUplinkMapDataHandler WimaxUplinkMapDataHandlerEvent = null;
		public virtual event WimaxUplinkMapDataHandler OnWimaxUplinkMapDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxUplinkMapDataHandlerEvent = (WimaxUplinkMapDataHandler)Delegate.Combine(WimaxUplinkMapDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxUplinkMapDataHandlerEvent = (WimaxUplinkMapDataHandler)Delegate.Remove(WimaxUplinkMapDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxUplinkMapDataHandler(byte[] value0)
		{
			WimaxUplinkMapDataHandler handler = WimaxUplinkMapDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxUcdDataHandler WimaxUcdDataHandlerEvent = null;
		public virtual event WimaxUcdDataHandler OnWimaxUcdDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxUcdDataHandlerEvent = (WimaxUcdDataHandler)Delegate.Combine(WimaxUcdDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxUcdDataHandlerEvent = (WimaxUcdDataHandler)Delegate.Remove(WimaxUcdDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxUcdDataHandler(byte[] value0)
		{
			WimaxUcdDataHandler handler = WimaxUcdDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		private WimaxDcdDataHandler WimaxDcdDataHandlerEvent = null;
		public virtual event WimaxDcdDataHandler OnWimaxDcdDataHandler
		{
			add
			{
				lock (this)
				{
					WimaxDcdDataHandlerEvent = (WimaxDcdDataHandler)Delegate.Combine(WimaxDcdDataHandlerEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					WimaxDcdDataHandlerEvent = (WimaxDcdDataHandler)Delegate.Remove(WimaxDcdDataHandlerEvent, value);
				}
			}
		}

		protected virtual void raise_OnWimaxDcdDataHandler(byte[] value0)
		{
			WimaxDcdDataHandler handler = WimaxDcdDataHandlerEvent;
			if (handler != null)
				handler(value0);
		}

		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			// Both branches keep the same order, native side first and base class last, and the
			// flag passed to the base matches the one received.
			if (disposing)
			{
				try
				{
					this.m_Dispose();
				}
				finally
				{
					// In finally so that DRTTask still disposes if m_Dispose throws.
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					this.m_Finalize();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// Null here turns RequestSubmit into a no-op.
		/// </summary>
		private unsafe MixedTaskScan* m_pMixedTaskScan;
		private unsafe byte* m_pData;
		private short m_i;
	}
}
