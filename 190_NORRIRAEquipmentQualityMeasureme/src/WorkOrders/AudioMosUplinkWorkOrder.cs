/*
 * Wraps one uplink audio MOS measurement whose score arrives later from a PESQ or POLQA
 * calculation. Start only records the frame time. SetResult turns the calculation result into one
 * AudioMosUplinkFrame, hands the arguments to the result callback once, then marks the order
 * completed and raises WorkCompleted. Frames exposes that frame only after SetResult has built it.
 * Disposal makes later SetResult calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.Equipment.QualityMeasurement.Utils;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Pesq;
using NORRIRA.MosCalculator.Common.AlgorithmSpecific.Polqa;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
	[CLSCompliant(false)]
	public class AudioMosUplinkWorkOrder : IDisposableImpl, IWorkOrder, IDisposable
	{
		/// <summary>
		/// Set to an empty delegate in the constructor, so SetResult can raise it without a null
		/// check even when nobody has subscribed.
		/// </summary>
		private EventHandler _workCompleted;

		private bool _isCompleted;

		private Identity _targetInstanceIdentity;

		private UtcTime _earliestFrameTime;

		private UtcTime _latestFrameTime;

		private MediaSource _source;

		private Frame _resultFrame;

		private Action<CalculationCompletedCallbackArgs> _resultCallback;

		/// <summary>
		/// Yields zero or one frame: nothing until BuildFrame has stored ResultFrame.
		/// </summary>
		public IEnumerable<Frame> Frames
		{
			get
			{
				if (ResultFrame != null)
				{
					yield return ResultFrame;
				}
			}
		}

		public bool IsCompleted
		{
			get
			{
				return _isCompleted;
			}
			private set
			{
				_isCompleted = value;
			}
		}

		public Identity TargetProviderInstanceIdentity
		{
			get
			{
				return _targetInstanceIdentity;
			}
			private set
			{
				_targetInstanceIdentity = value;
			}
		}

		public ProducerIdentity TargetProducerIdentity => NORRIRA.IdentityRepository.ProducerIdentity.AudioSource;

		protected UtcTime EarliestFrameTime
		{
			get
			{
				return _earliestFrameTime;
			}
			private set
			{
				_earliestFrameTime = value;
			}
		}

		protected UtcTime LatestFrameTime
		{
			get
			{
				return _latestFrameTime;
			}
			private set
			{
				_latestFrameTime = value;
			}
		}

		private MediaSource Source
		{
			get
			{
				return _source;
			}
			set
			{
				_source = value;
			}
		}

		private Frame ResultFrame
		{
			get
			{
				return _resultFrame;
			}
			set
			{
				_resultFrame = value;
			}
		}

		private Action<CalculationCompletedCallbackArgs> ResultCallback
		{
			get
			{
				return _resultCallback;
			}
			set
			{
				_resultCallback = value;
			}
		}

		public event EventHandler WorkCompleted
		{
			add
			{
				// Lock-free subscribe: it combines the handler with the list it read and retries
				// if another thread swapped the list before the compare-exchange.
				EventHandler eventHandler = _workCompleted;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref _workCompleted, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				EventHandler eventHandler = _workCompleted;
				EventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					EventHandler value2 = (EventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref _workCompleted, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}

		/// <summary>
		/// Both times get the same value here. Completion does not happen in Start; it waits for
		/// SetResult.
		/// </summary>
		public void Start(UtcTime latestFrameTime)
		{
			EarliestFrameTime = latestFrameTime;
			LatestFrameTime = latestFrameTime;
		}

		public void Stop()
		{
		}

		public void SetEarliestFrameTime(UtcTime earliestFrameTime)
		{
			EarliestFrameTime = earliestFrameTime;
		}

		public AudioMosUplinkWorkOrder(Identity targetProviderInstanceIdentity, MediaSource source, Action<CalculationCompletedCallbackArgs> resultCallback)
		{
			_workCompleted = delegate
			{
			};
			TargetProviderInstanceIdentity = targetProviderInstanceIdentity;
			Source = source;
			ResultCallback = resultCallback;
		}

		/// <summary>
		/// Null args still complete the order, but without a frame or callback. The finally block
		/// sets IsCompleted and raises WorkCompleted even if BuildFrame or the callback throws.
		/// </summary>
		public void SetResult(CalculationCompletedCallbackArgs args)
		{
			if (!base.Disposed)
			{
				try
				{
					if (args != null)
					{
						BuildFrame(args);
						if (ResultCallback != null)
						{
							ResultCallback(args);
							// Clearing the callback means it runs at most once, even if SetResult
							// is called again.
							ResultCallback = null;
						}
					}
				}
				finally
				{
					IsCompleted = true;
					_workCompleted(this, null);
				}
			}
		}

		/// <summary>
		/// Drops the callback reference so a disposed order no longer holds the receiver.
		/// </summary>
		protected override void OnDispose(bool disposing)
		{
			if (disposing)
			{
				ResultCallback = null;
			}
		}

		/// <summary>
		/// Starts from InitialisationError, a MOS of 0 and a delay of 0. A PESQ result reads
		/// fPesq_MOS_LQO, and a POLQA result reads mfMOSLQO. The MOS and delay are read only when
		/// the converted error is Success. Any other result type stays InitialisationError.
		/// </summary>
		private void BuildFrame(CalculationCompletedCallbackArgs args)
		{
			int num2 = 0;
			MosAlgorithmType mosAlgorithmType = MosAlgorithmConverter.Convert(args.CalculationCompletedEventArgs.Algorithm);
			MosResultType mosResultType = MosResultType.InitialisationError;
			double num = 0.0;
			string referenceFile = args.ReferenceFile;
			PesqCompletedEventArgs pesqCompletedEventArgs = args.CalculationCompletedEventArgs as PesqCompletedEventArgs;
			if (pesqCompletedEventArgs != null)
			{
				mosResultType = CalculationErrorConverter.Convert(pesqCompletedEventArgs.CalculationError);
				if (mosResultType == MosResultType.Success)
				{
					num = pesqCompletedEventArgs.ResultStruct.fPesq_MOS_LQO;
					num2 = pesqCompletedEventArgs.Delay;
				}
			}
			else
			{
				PolqaCompletedEventArgs polqaCompletedEventArgs = args.CalculationCompletedEventArgs as PolqaCompletedEventArgs;
				mosResultType = ((polqaCompletedEventArgs == null) ? MosResultType.InitialisationError : CalculationErrorConverter.Convert(polqaCompletedEventArgs.CalculationError));
				if (mosResultType == MosResultType.Success)
				{
					num = polqaCompletedEventArgs.ResultStruct.mfMOSLQO;
					num2 = polqaCompletedEventArgs.Delay;
				}
			}
			// A reported success with a MOS of exactly 0.0 is downgraded to SystemError and traced
			// as critical. For example, a POLQA success with mfMOSLQO 0 yields a SystemError frame
			// with MOS 0 and the trace text "EngineNull".
			if (num == 0.0 && mosResultType == MosResultType.Success)
			{
				mosResultType = MosResultType.SystemError;
				NORRIRA.Core.Trace.Tracer.Write(TraceCategory.QualityMeasurement, TraceEventType.Critical, "EQ_POLQA_000518", (pesqCompletedEventArgs != null) ? "SystemError" : "EngineNull");
			}
			// The frame carries LatestFrameTime from Start, not the time the result arrived.
			ResultFrame = new AudioMosUplinkFrame(LatestFrameTime, Source, mosAlgorithmType, mosResultType, num, referenceFile, null, num2);
		}
	}
}
