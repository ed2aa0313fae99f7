namespace NORRIRA.InformationElement
{
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Composer of <see cref="EpsPdschBlockErrorRate"/> and associated experimental IE:s.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRate)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock0)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock1)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock0AckCount)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock1AckCount)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock0NackCount)]
	[ComposesInformationElement(InformationElementIdentity.EpsPdschBlockErrorRateTransportBlock1NackCount)]
	public abstract class EpsPdschBlockErrorRateComposer : Composer
	{
		/// <summary>
		/// Each field is null until the matching Create method first runs. Every IE is tracked on
		/// its own, so sending one of them out of context leaves the others as they are.
		/// </summary>
		private EpsPdschBlockErrorRate epsPdschBlockErrorRate;
		private EpsPdschBlockErrorRateTb0 epsPdschBlockErrorRateTb0;
		private EpsPdschBlockErrorRateTb1 epsPdschBlockErrorRateTb1;
		private EpsPdschBlockErrorRateTb0AckCount epsPdschBlockErrorRateTb0AckCount;
		private EpsPdschBlockErrorRateTb1AckCount epsPdschBlockErrorRateTb1AckCount;
		private EpsPdschBlockErrorRateTb0NackCount epsPdschBlockErrorRateTb0NackCount;
		private EpsPdschBlockErrorRateTb1NackCount epsPdschBlockErrorRateTb1NackCount;

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRate"/> and send it.
		/// </summary>
		protected void Create(
			UtcTime utcTime,
			double value)
		{
			// Unlike the coding-scheme composer, this method sends every time, even when the value
			// has not changed. The latest IE is stored before sending so that the out-of-context
			// methods can inspect it.
			LatestEpsPdschBlockErrorRate = new EpsPdschBlockErrorRate(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRate);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0"/> and send it.
		/// </summary>
		protected void CreateTb0(
			UtcTime utcTime,
			double value)
		{
			// Transport block 0 rate. Tb0 and Tb1 are separate IEs, so a caller may update one
			// block without the other.
			LatestEpsPdschBlockErrorRateTb0 = new EpsPdschBlockErrorRateTb0(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb0);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1"/> and send it.
		/// </summary>
		protected void CreateTb1(
			UtcTime utcTime,
			double value)
		{
			LatestEpsPdschBlockErrorRateTb1 = new EpsPdschBlockErrorRateTb1(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb1);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0AckCount"/> and send it.
		/// </summary>
		protected void CreateTb0AckCount(
			UtcTime utcTime,
			short value)
		{
			// Acknowledgement and negative-acknowledgement counts are shorts, not doubles, and use
			// the same create-and-send pattern as the rates.
			LatestEpsPdschBlockErrorRateTb0AckCount = new EpsPdschBlockErrorRateTb0AckCount(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb0AckCount);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1AckCount"/> and send it.
		/// </summary>
		protected void CreateTb1AckCount(
			UtcTime utcTime,
			short value)
		{
			LatestEpsPdschBlockErrorRateTb1AckCount = new EpsPdschBlockErrorRateTb1AckCount(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb1AckCount);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0NackCount"/> and send it.
		/// </summary>
		protected void CreateTb0NackCount(
			UtcTime utcTime,
			short value)
		{
			LatestEpsPdschBlockErrorRateTb0NackCount = new EpsPdschBlockErrorRateTb0NackCount(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb0NackCount);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1NackCount"/> and send it.
		/// </summary>
		protected void CreateTb1NackCount(
			UtcTime utcTime,
			short value)
		{
			LatestEpsPdschBlockErrorRateTb1NackCount = new EpsPdschBlockErrorRateTb1NackCount(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschBlockErrorRateTb1NackCount);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRate"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Out of context is sent at most once per in-context run. Nothing is sent if no IE has
			// been emitted yet. A second call does nothing, because the latest IE is then already
			// out of context.
			if(LatestEpsPdschBlockErrorRate != null &&
				LatestEpsPdschBlockErrorRate.InContext)
			{
				// Replacing the latest IE with this out-of-context instance is what makes repeated
				// calls do nothing until a Create method runs again.
				LatestEpsPdschBlockErrorRate = new EpsPdschBlockErrorRate(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRate);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb0OutOfContext(UtcTime utcTime)
		{
			// Same once-only rule as CreateOutOfContext, applied to the transport block 0 rate
			// alone.
			if(LatestEpsPdschBlockErrorRateTb0 != null &&
				LatestEpsPdschBlockErrorRateTb0.InContext)
			{
				LatestEpsPdschBlockErrorRateTb0 = new EpsPdschBlockErrorRateTb0(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb0);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb1OutOfContext(UtcTime utcTime)
		{
			// Same once-only rule, applied to the transport block 1 rate alone.
			if(LatestEpsPdschBlockErrorRateTb1 != null &&
				LatestEpsPdschBlockErrorRateTb1.InContext)
			{
				LatestEpsPdschBlockErrorRateTb1 = new EpsPdschBlockErrorRateTb1(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb1);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0AckCount"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb0AckCountOutOfContext(UtcTime utcTime)
		{
			// Same once-only rule, applied to the transport block 0 acknowledgement count alone.
			if(LatestEpsPdschBlockErrorRateTb0AckCount != null &&
				LatestEpsPdschBlockErrorRateTb0AckCount.InContext)
			{
				LatestEpsPdschBlockErrorRateTb0AckCount = new EpsPdschBlockErrorRateTb0AckCount(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb0AckCount);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1AckCount"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb1AckCountOutOfContext(UtcTime utcTime)
		{
			if(LatestEpsPdschBlockErrorRateTb1AckCount != null &&
				LatestEpsPdschBlockErrorRateTb1AckCount.InContext)
			{
				LatestEpsPdschBlockErrorRateTb1AckCount = new EpsPdschBlockErrorRateTb1AckCount(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb1AckCount);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb0NackCount"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb0NackCountOutOfContext(UtcTime utcTime)
		{
			// Same once-only rule, applied to the transport block 0 negative-acknowledgement count
			// alone.
			if(LatestEpsPdschBlockErrorRateTb0NackCount != null &&
				LatestEpsPdschBlockErrorRateTb0NackCount.InContext)
			{
				LatestEpsPdschBlockErrorRateTb0NackCount = new EpsPdschBlockErrorRateTb0NackCount(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb0NackCount);
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschBlockErrorRateTb1NackCount"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateTb1NackCountOutOfContext(UtcTime utcTime)
		{
			if(LatestEpsPdschBlockErrorRateTb1NackCount != null &&
				LatestEpsPdschBlockErrorRateTb1NackCount.InContext)
			{
				LatestEpsPdschBlockErrorRateTb1NackCount = new EpsPdschBlockErrorRateTb1NackCount(
					utcTime,
					ProviderInstanceIdentity);
				Send(LatestEpsPdschBlockErrorRateTb1NackCount);
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRate"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRate LatestEpsPdschBlockErrorRate
		{
			get
			{
				return this.epsPdschBlockErrorRate;
			}
			// Because the setter is private, subclasses can read the latest IE but only the Create
			// methods here can change it, which keeps the out-of-context checks consistent.
			private set
			{
				this.epsPdschBlockErrorRate = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb0"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb0 LatestEpsPdschBlockErrorRateTb0
		{
			get
			{
				return this.epsPdschBlockErrorRateTb0;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb0 = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb1"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb1 LatestEpsPdschBlockErrorRateTb1
		{
			get
			{
				return this.epsPdschBlockErrorRateTb1;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb1 = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb0AckCount"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb0AckCount LatestEpsPdschBlockErrorRateTb0AckCount
		{
			get
			{
				return this.epsPdschBlockErrorRateTb0AckCount;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb0AckCount = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb1AckCount"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb1AckCount LatestEpsPdschBlockErrorRateTb1AckCount
		{
			get
			{
				return this.epsPdschBlockErrorRateTb1AckCount;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb1AckCount = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb0NackCount"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb0NackCount LatestEpsPdschBlockErrorRateTb0NackCount
		{
			get
			{
				return this.epsPdschBlockErrorRateTb0NackCount;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb0NackCount = value;
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschBlockErrorRateTb1NackCount"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschBlockErrorRateTb1NackCount LatestEpsPdschBlockErrorRateTb1NackCount
		{
			get
			{
				return this.epsPdschBlockErrorRateTb1NackCount;
			}
			private set
			{
				this.epsPdschBlockErrorRateTb1NackCount = value;
			}
		}

	}

}
