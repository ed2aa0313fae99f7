namespace NORRIRA.InformationElement
{
	using System.Collections.Generic;
	using NORRIRA.Business;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Composer;

	/// <summary>
	/// Composer of <see cref="WcdmaNeighborPathloss"/>.
	/// </summary>
	/// <see cref="WcdmaNeighborPathloss" />
	[ComposerDependency(MessageIdentity.MmMeasurementComposition)]
	[ComposesInformationElement(InformationElementIdentity.WcdmaNeighborPathloss)]
	public abstract class WcdmaNeighborPathlossComposer : Composer
	{
		/// <summary>
		/// Holds the values from SetPathloss until the next final compose. It is null after a send
		/// and after SetPathlossOutOfContext.
		/// </summary>
		private List<byte> storedPathlossValues;
		/// <summary>
		/// Both setters raise this flag, so each final compose produces at most one element. When
		/// neither setter ran, it produces nothing.
		/// </summary>
		private bool timeToCreate;

		/// <summary>
		/// Gets the pathloss invalid value.
		/// </summary>
		protected static byte PathLossInvalidValue
		{
			get
			{
				// 255 marks a neighbor without usable pathloss. A list that holds only this value
				// counts as having no data.
				return byte.MaxValue;
			}
		}

		/// <summary>
		/// Called when the final compose state is reached.
		/// </summary>
		/// <param name="producerInput">The producer input.</param>
		protected sealed override void OnFinalCompose2(IIdentifiable producerInput)
		{
			if (!this.timeToCreate)
			{
				return;
			}

			// The flag is cleared first, so later composes stay silent until a setter runs again.
			this.timeToCreate = false;

			// A null, empty or all-255 list takes the out-of-context path. For example, {255, 255}
			// goes out of context, while {255, 90} sends both values, including the 255.
			if (this.ContainsStoredPathlossValues())
			{
				this.Create(producerInput.UtcTime);
				// The reference is dropped after sending, and the next SetPathloss supplies a new
				// list.
				this.storedPathlossValues = null;
			}
			else
			{
				this.CreateOutOfContext(producerInput.UtcTime);
			}
		}

		/// <summary>
		/// Sets the pathloss.
		/// </summary>
		/// <param name="value">The value.</param>
		protected void SetPathloss(IEnumerable<byte> value)
		{
			this.timeToCreate = true;
			this.storedPathlossValues = new List<byte>(value);
		}

		/// <summary>
		/// Sets the pathloss out of context.
		/// </summary>
		protected void SetPathlossOutOfContext()
		{
			this.timeToCreate = true;
			this.storedPathlossValues = null;
		}

		/// <summary>
		/// Gets or sets the latest <see cref="WcdmaNeighborPathloss"/> object created.
		/// </summary>
		/// <value>
		/// The latest <see cref="WcdmaNeighborPathloss"/> object created.
		/// </value>
		protected WcdmaNeighborPathloss LatestWcdmaNeighborPathloss
		{
			get;
			private set;
		}

		/// <summary>
		/// Creates the specified utc timestamp.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		private void Create(UtcTime utcTime)
		{
			this.LatestWcdmaNeighborPathloss =
				new WcdmaNeighborPathloss(
				utcTime,
				base.ProviderInstanceIdentity,
				this.storedPathlossValues);
			this.Send(LatestWcdmaNeighborPathloss);
		}

		/// <summary>
		/// Creates the out of context.
		/// </summary>
		/// <param name="utcTime">The utc time.</param>
		private void CreateOutOfContext(UtcTime utcTime)
		{
			// This only sends when the previous element exists and is in context. Repeated drops
			// therefore produce one out-of-context element, not one per compose.
			if (InformationElement.IsNotNullAndInContext(
				this.LatestWcdmaNeighborPathloss))
			{
				this.LatestWcdmaNeighborPathloss =
					new WcdmaNeighborPathloss(utcTime, base.ProviderInstanceIdentity);

				this.Send(this.LatestWcdmaNeighborPathloss);
			}
		}

		/// <summary>
		/// Determines whether [contains stored pathloss values].
		/// </summary>
		/// <returns>
		/// True: [contains stored pathloss values].
		/// False: Otherwise.
		/// </returns>
		private bool ContainsStoredPathlossValues()
		{
			if (this.storedPathlossValues == null ||
				this.storedPathlossValues.Count == 0)
			{
				return false;
			}

			return this.AnyPathlossValueValid();
		}

		/// <summary>
		/// Determines whether [any pathloss value valid].
		/// </summary>
		/// <returns>
		/// True: [any pathloss value valid].
		/// False: Otherwise.
		/// </returns>
		private bool AnyPathlossValueValid()
		{
			// Returns true when at least one value differs from 255. An empty list would give
			// false, but the caller checks Count first.
			return !this.storedPathlossValues.TrueForAll(
				delegate(byte x)
				{
					return x == WcdmaNeighborPathlossComposer.PathLossInvalidValue;
				});
		}
	}
}
