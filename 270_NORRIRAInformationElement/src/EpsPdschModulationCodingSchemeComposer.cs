namespace NORRIRA.InformationElement
{
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Composer of <see cref="EpsPdschModulationCodingScheme"/>.
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.EpsPdschModulationCodingScheme)]
	public abstract class EpsPdschModulationCodingSchemeComposer: Composer
	{
		private EpsPdschModulationCodingScheme epsModulation;

		/// <summary>
		/// Create an <see cref="EpsPdschModulationCodingScheme"/> that signals "out of context" and send it.
		/// </summary>
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Out of context is sent at most once per in-context run, and never before the first
			// IE has been emitted.
			if(LatestEpsPdschModulationCodingScheme != null)
			{
				if(LatestEpsPdschModulationCodingScheme.InContext)
				{
					LatestEpsPdschModulationCodingScheme = new EpsPdschModulationCodingScheme(
						utcTime,
						ProviderInstanceIdentity);
					Send(LatestEpsPdschModulationCodingScheme);
				}
			}
		}

		/// <summary>
		/// Latest emitted <see cref="EpsPdschModulationCodingScheme"/> IE, or null if none has yet emitted.
		/// </summary>
		protected EpsPdschModulationCodingScheme LatestEpsPdschModulationCodingScheme
		{
			get
			{
				return this.epsModulation;
			}
			private set
			{
				this.epsModulation = value;
			}
		}

		/// <summary>
		/// Create an <see cref="EpsPdschModulationCodingScheme"/> and send it <em>only
		/// if it differs from that most recently sent</em> regardless of Creation Time.
		/// </summary>
		protected void CreateIfChanged(
			UtcTime utcTime,
			byte firstTransportBlockCodingScheme,
			byte secondTransportBlockCodingScheme)
		{
			// Values are compared only against an in-context latest IE. Before any IE, or after an
			// out-of-context one, a new IE is always sent. The time is ignored in the comparison.
			if (this.LatestEpsPdschModulationCodingScheme != null &&
				this.LatestEpsPdschModulationCodingScheme.InContext)
			{
				if (this.LatestEpsPdschModulationCodingScheme.CodingSchemeValue[0].CompareTo(firstTransportBlockCodingScheme) == 0 &&
					this.LatestEpsPdschModulationCodingScheme.CodingSchemeValue[1].CompareTo(secondTransportBlockCodingScheme) == 0)
					return;
			}

			this.Create(utcTime, firstTransportBlockCodingScheme, secondTransportBlockCodingScheme);
		}

		/// <summary>
		/// Create an <see cref="EpsPdschModulationCodingScheme"/> indicating a single <strong>Transport block 1</strong>coding scheme and send it <em>only
		/// if it differs from that most recently sent</em> regardless of Creation Time.
		/// </summary>
		protected void CreateIfChanged(
			UtcTime utcTime,
			byte singleTransportBlockCodingScheme)
		{
			// Passing 255 marks the second block as absent, and that value is also compared, so
			// going from two blocks to one counts as a change.
			this.CreateIfChanged(utcTime, singleTransportBlockCodingScheme, byte.MaxValue);
		}

		private void Create(
			UtcTime utcTime,
			byte firstTransportBlockCodingScheme,
			byte secondTransportBlockCodingScheme)
		{
			int value = EpsPdschModulationCodingScheme.BuildValue(
				firstTransportBlockCodingScheme,
				secondTransportBlockCodingScheme);
			LatestEpsPdschModulationCodingScheme = new EpsPdschModulationCodingScheme(
				utcTime,
				ProviderInstanceIdentity,
				value);
			Send(LatestEpsPdschModulationCodingScheme);
		}
	}

}
