/*
 * Submits an RSSI scan parameter block to a native task and carries two events, a string submit
 * callback and a byte-array data callback, which are fired through the raise_ methods.
 * Subscriptions change under lock(this), and raising reads the delegate field once without the
 * lock. Disposal runs m_Finalize and then, in a finally block, the base DRTTask disposal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using NORRIRA.Equipment.DRT.API.Adapter;

namespace NORRIRA.Equipment.DRT.API
{
	public partial class DRTTaskRssiScan : DRTTask, IDRTTaskRssiScan
	{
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
		/// Does nothing when the native task is absent. Otherwise get_rssi_scan_parameters converts
		/// the parameters' mixed pointer into the native form that the submit call takes.
		/// scanParameters is dereferenced, so null throws.
		/// </summary>
		public unsafe virtual void RequestSubmitRssi(DRTRssiScanParameters scanParameters)
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskRssiScan != null)
					{
						NativeApi.rssi_scan_req_submit((NativeTaskRssiScan*)this.m_pMixedTaskRssiScan, NativeApi.get_rssi_scan_parameters((NativeRssiScanParameters*)scanParameters.GetMixedRssiScanParameters()));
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
			// Copying the field to a local means that an unsubscribe on another thread between the
			// null check and the call cannot leave a null to invoke.
			SubmitCallBackHandler handler = SubmitCallBackEvent;
			if (handler != null)
				handler(value0);
		}

		private RssiDataCallbackHandler RssiDataCallbackEvent = null;
		public virtual event RssiDataCallbackHandler OnRssiDataCallback
		{
			add
			{
				lock (this)
				{
					RssiDataCallbackEvent = (RssiDataCallbackHandler)Delegate.Combine(RssiDataCallbackEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					RssiDataCallbackEvent = (RssiDataCallbackHandler)Delegate.Remove(RssiDataCallbackEvent, value);
				}
			}
		}

		protected virtual void raise_OnRssiDataCallback(byte[] value0)
		{
			RssiDataCallbackHandler handler = RssiDataCallbackEvent;
			if (handler != null)
				handler(value0);
		}

		/// <summary>
		/// Same disposal shape as DRTTaskScan. base.Dispose always runs in finally, and disposing is
		/// passed on unchanged.
		/// </summary>
		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.m_Dispose();
				}
				finally
				{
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

		private unsafe MixedTaskRssiScan* m_pMixedTaskRssiScan;
		private unsafe byte* m_pData;
		private short m_i;
	}
}
