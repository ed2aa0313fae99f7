using System;

using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Equipment.Frames.QualityMeasurement;
using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
using NORRIRA.IdentityRepository;
using NORRIRA.MosCalculator;
using NORRIRA.MosCalculator.Common;

namespace NORRIRA.Equipment.QualityMeasurement.WorkOrders
{
	/// <summary>
	/// Base class for work orders used for MOS calculation.
	/// </summary>
	[CLSCompliant( false )]
	public abstract class BaseMosWorkOrder : IDisposableImpl, IWorkOrder
	{
		private const int TargetProducerIdentityValue = 65334;

		private EventHandler _workCompletedHandler = ( s, a ) => { };

		private Action<CalculationCompletedCallbackArgs> _resultCallback;

		private readonly bool useFullCalculation;

		private bool _isCompleted;

		private Identity _targetProviderInstanceIdentity;

		private MediaSource _source;

		private MosAlgorithm _algorithm;

		private string _referenceFile;

		private string _degradedFile;

		private int _preguard;

		private UtcTime _earliestFrameTime;

		private UtcTime _latestFrameTime;

		private UtcTime _calculationStartTime;

		private UtcTime _calculationStopTime;

		private CallDirection? _callDirection;

		private SyncStateReport _optionalSyncState;

		private IMosCalculator _calculator;

		/// <summary>
		/// Get frames calculated by this work order.
		/// </summary>
		public abstract System.Collections.Generic.IEnumerable<Frame> Frames { get; }

		/// <summary>
		/// Occurs when work is completed.
		/// </summary>
		public event EventHandler WorkCompleted
		{
			add => this._workCompletedHandler = (EventHandler)Delegate.Combine( this._workCompletedHandler, value );
			remove => this._workCompletedHandler = (EventHandler)Delegate.Remove( this._workCompletedHandler, value );
		}

		/// <summary>
		/// Start MOS calculation.
		/// </summary>
		public void Start( UtcTime latestFrameTime )
		{
			this.EarliestFrameTime = latestFrameTime;
			this.LatestFrameTime = latestFrameTime;
			this.CalculationStartTime = UtcTime.Now;

			this.Calculator = MosCalculatorPool.Instance.GetCalculator( ReferenceFile, Algorithm, this.useFullCalculation );
			this.Calculator.CalculationCompleted += CalculationCompleted;
			this.Calculator.StartAsync( DegradedFile, Preguard, this.CallDirection ?? NORRIRA.Business.CallDirection.Unspecified, ( this.OptionalSyncState != null ? SyncMethod.Manual : SyncMethod.Harmonic ) );
		}

		/// <summary>
		/// Stops MOS calculation.
		/// </summary>
		public void Stop()
		{
			this.CalculationStopTime = UtcTime.Now;
			this.ReleaseCalculator();
			this.OnCalculationStoped();
		}

		/// <summary>
		/// Gets a value indicating whether this <see cref="BaseMosWorkOrder"/> is completed.
		/// </summary>
		/// <value><c>true</c> if completed; otherwise, <c>false</c>.</value>
		public bool IsCompleted
		{
			get { return this._isCompleted; }
			private set { this._isCompleted = value; }
		}

		/// <summary>
		/// Sets the earliest known time of the frame.
		/// </summary>
		public void SetEarliestFrameTime( UtcTime earliestFrameTime )
		{
			this.EarliestFrameTime = earliestFrameTime;
		}

		/// <summary>
		/// Gets the instance identity of the consuming provider that this work order is targeted for. 
		/// </summary>
		public Identity TargetProviderInstanceIdentity
		{
			get { return this._targetProviderInstanceIdentity; }
			private set { this._targetProviderInstanceIdentity = value; }
		}

		/// <summary>
		/// Gets the producer identity of the producer of the consuming provider (<see cref="TargetProviderInstanceIdentity"/>) that this work order is targeted for. 
		/// </summary>
		public ProducerIdentity TargetProducerIdentity
		{
			get { return (ProducerIdentity)TargetProducerIdentityValue; }
		}

		/// <summary>
		/// Set a callback to report result from work order.
		/// </summary>
		public void SetResultCallback( Action<CalculationCompletedCallbackArgs> callback )
		{
			this._resultCallback = callback;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BaseMosWorkOrder"/> class.
		/// </summary>
		protected BaseMosWorkOrder( 
			Identity targetProviderInstanceIdentity,
			MediaSource source, 
			MosAlgorithm algorithm, 
			string referenceFile, 
			string degradedFile,
			int preguard,
			bool useFullMosCalculation,
			CallDirection? callDirection = null,
			SyncStateReport syncStateReport = null )
		{
			this.TargetProviderInstanceIdentity = targetProviderInstanceIdentity;
			this.Source = source;
			this.Algorithm = algorithm;
			this.ReferenceFile = referenceFile;
			this.DegradedFile = degradedFile;
			this.Preguard = preguard;
			this.useFullCalculation = useFullMosCalculation;

			this.CallDirection = callDirection;
			this.OptionalSyncState = syncStateReport;
		}

		/// <summary>
		/// Get source of the media.
		/// </summary>
		protected MediaSource Source
		{
			get { return this._source; }
			private set { this._source = value; }
		}

		/// <summary>
		/// Get algorithm type.
		/// </summary>
		protected MosAlgorithm Algorithm
		{
			get { return this._algorithm; }
			private set { this._algorithm = value; }
		}

		/// <summary>
		/// Get the full path of the Reference file.
		/// </summary>
		protected string ReferenceFile
		{
			get { return this._referenceFile; }
			private set { this._referenceFile = value; }
		}
		/// <summary>
		/// Get the full path of the Degraded file.
		/// </summary>
		protected string DegradedFile
		{
			get { return this._degradedFile; }
			private set { this._degradedFile = value; }
		}

		/// <summary>
		/// Get preguard duration in miliseconds.
		/// </summary>
		protected int Preguard
		{
			get { return this._preguard; }
			private set { this._preguard = value; }
		}

		/// <summary>
		/// Get earliest known time of the frame.
		/// </summary>
		protected UtcTime EarliestFrameTime
		{
			get { return this._earliestFrameTime; }
			private set { this._earliestFrameTime = value; }
		}

		/// <summary>
		/// Get latest known time of the frame.
		/// </summary>
		protected UtcTime LatestFrameTime
		{
			get { return this._latestFrameTime; }
			private set { this._latestFrameTime = value; }
		}

		/// <summary>
		/// Get calculation start time.
		/// </summary>
		protected UtcTime CalculationStartTime
		{
			get { return this._calculationStartTime; }
			private set { this._calculationStartTime = value; }
		}

		/// <summary>
		/// Get calculation stop time.
		/// </summary>
		protected UtcTime CalculationStopTime
		{
			get { return this._calculationStopTime; }
			private set { this._calculationStopTime = value; }
		}

		/// <summary>
		/// Get the call direction
		/// </summary>
		protected CallDirection? CallDirection
		{
			get { return this._callDirection; }
			private set { this._callDirection = value; }
		}

		/// <summary>
		/// Gets the optional manual sync state if this is to be used as delay.
		/// </summary>
		protected SyncStateReport OptionalSyncState
		{
			get { return this._optionalSyncState; }
			private set { this._optionalSyncState = value; }
		}

		/// <summary>
		/// Called when [calculation stoped].
		/// </summary>
		protected virtual void OnCalculationStoped()
		{
		}

		/// <summary>
		/// Called when [dispose].
		/// </summary>
		protected override void OnDispose( bool disposing )
		{
			if( disposing )
			{
				this.ReleaseCalculator();
				this._resultCallback = null;
			}
		}

		/// <summary>
		/// Called when MOS calculation is completed.
		/// </summary>
		protected abstract void OnCalculationCompleted( CalculationCompletedEventArgs args );

		/// <summary>
		/// Called when [calculation completed].
		/// </summary>
		private void CalculationCompleted( object sender, CalculationCompletedEventArgs args )
		{
			if( !this.Disposed )
			{
				try
				{
					this.CalculationStopTime = UtcTime.Now;
					this.ReleaseCalculator();

					if( this._resultCallback != null && args != null )
					{
						var callbackArgs = new CalculationCompletedCallbackArgs
						{
							CalculationCompletedEventArgs = args,
							MeasurementUtcTime = this.LatestFrameTime,
							ReferenceFile = this.ReferenceFile
						};
						this._resultCallback( callbackArgs );
						this._resultCallback = null;
					}

					this.OnCalculationCompleted( args );
				}
				finally
				{
					this.IsCompleted = true;
					this._workCompletedHandler( this, null );
				}
			}
		}

		private void ReleaseCalculator()
		{
			if( this.Calculator != null )
			{
				this.Calculator.CalculationCompleted -= this.CalculationCompleted;
				this.Calculator.Dispose();
				this.Calculator = null;
			}
		}

		private IMosCalculator Calculator
		{
			get { return this._calculator; }
			set { this._calculator = value; }
		}

		protected static Frame CreateResultFrame(
			UtcTime utcTime,
			MediaSource source,
			MosAlgorithmType algorithm,
			MosResultType result,
			double mos,
			string referenceFile,
			UtcTime calculationStartTime,
			UtcTime calculationStopTime,
			double volume,
			Double? delay = null,
			CallDirection? callDirection = null,
			SyncStateReport syncState = null,
			Double? speechPathDelay = null )
		{

			return new AudioMosDownlinkFrame( utcTime, source,
				algorithm, 
				result, 
				mos, 
				referenceFile, 
				calculationStartTime, 
				calculationStopTime, 
				volume, 
				delay, 
				syncState != null ? syncState.VoiceActivity : null, 
				syncState != null ? syncState.ContinuousMuting : null, 
				syncState != null ? syncState.DelayJitter : null,
				syncState != null ? syncState.LastSyncStatus : default(SyncStatus?),
				syncState != null ? syncState.CurrentSyncStatus : default(SyncStatus?),
                default(Double?),
				speechPathDelay,
				syncState != null ? syncState.SyncPlayResult : default(SyncPlayResult?),
				callDirection );
		}

		protected UtcTime ValidateFrameTime( UtcTime wantedFrameTime )
		{
			if( wantedFrameTime > LatestFrameTime )
			{
				Tracer.Write( TraceCategory.DebugDev, TraceEventType.Warning, Properties.Resources.YourMosV4Provider_WantedFrameTimeNotValid_WantedLatest, wantedFrameTime, LatestFrameTime );
				return LatestFrameTime;
			}
			else if( wantedFrameTime < EarliestFrameTime )
			{
				Tracer.Write( TraceCategory.DebugDev, TraceEventType.Warning, Properties.Resources.YourMosV4Provider_WantedFrameTimeNotValid_WantedCalculationStart, wantedFrameTime, EarliestFrameTime );
				return EarliestFrameTime;
			}
			return wantedFrameTime;
		}
	}
}
