/*
 * Submits an SDU scan parameter block to a native task and exposes submit and SDU data events,
 * fired through the raise_ methods, with subscription changes made under lock(this). Unlike the
 * RSSI task, this code finds the native parameter pointer by offset rather than through a
 * NativeApi getter. Disposal mirrors DRTTaskRssiScan: m_Finalize first, then base.Dispose in a
 * finally block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using drt4300api.sdu;
using NORRIRA.Equipment.DRT.API.Adapter;

namespace NORRIRA.Equipment.DRT.API
{
	public partial class DRTTaskSduScan : DRTTask, IDRTTaskSduScan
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
		/// Skipped entirely without a native task. The native parameters start 4 bytes into the
		/// mixed block, the same offset DRTSduScanParameters uses for Band, so a block at address A
		/// is sent as A + 4. A null block is sent as null rather than as null + 4.
		/// </summary>
		public unsafe virtual void RequestSubmitSdu(DRTSduScanParameters scanParameters)
		{
			try
			{
				unsafe

				{
					if (this.m_pMixedTaskSduScan != null)
					{
						MixedSduScanParameters* pMixedScanParameters = scanParameters.GetMixedSduScanParameters();
						SduProxy.ScanParameters* pNativeScanParameters;
						if (pMixedScanParameters != null)
						{
							pNativeScanParameters = (SduProxy.ScanParameters*)((byte*)pMixedScanParameters + 4);
						}
						else
						{
							pNativeScanParameters = null;
						}
						NativeApi.sdu_scan_req_submit((NativeTaskSduScan*)this.m_pMixedTaskSduScan, pNativeScanParameters);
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
			SubmitCallBackHandler handler = SubmitCallBackEvent;
			if (handler != null)
				handler(value0);
		}

		private SduDataCallbackHandler SduDataCallbackEvent = null;
		public virtual event SduDataCallbackHandler OnSduDataCallback
		{
			add
			{
				lock (this)
				{
					SduDataCallbackEvent = (SduDataCallbackHandler)Delegate.Combine(SduDataCallbackEvent, value);
				}
			}
			remove
			{
				lock (this)
				{
					SduDataCallbackEvent = (SduDataCallbackHandler)Delegate.Remove(SduDataCallbackEvent, value);
				}
			}
		}

		protected virtual void raise_OnSduDataCallback(byte[] value0)
		{
			SduDataCallbackHandler handler = SduDataCallbackEvent;
			if (handler != null)
				handler(value0);
		}

		[HandleProcessCorruptedStateExceptions()]
		protected override void Dispose(bool disposing)
		{
			// base.Dispose(true) sits in finally, so the base class still disposes its state even
			// when m_Dispose throws.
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

		private unsafe MixedTaskSduScan* m_pMixedTaskSduScan;
		private unsafe byte* m_pData;
		private short m_i;
	}
}
