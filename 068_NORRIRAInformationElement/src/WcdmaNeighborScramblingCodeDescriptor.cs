namespace NORRIRA.InformationElement
{
	using System.Linq;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	/// <summary>
	/// Describes how to produce units for <see cref="WcdmaNeighborScramblingCode"/>.
	/// </summary>
	[ContractType(typeof(InformationElementContract<short?[]>))]
	[Description(InformationElementIdentity.WcdmaNeighborScramblingCode)]
	[Group(GroupCategory.General)]
	[MeasurementCategory(MeasurementCategory.Radio)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[MiscCategory(MiscCategory.Analysis | MiscCategory.Graphable)]
	[MultiplePropertyAccessor(
		PropertyAccessorType.Key,
		InformationElementDimensionIdentity.AnyNumber)]
	public sealed partial class WcdmaNeighborScramblingCodeDescriptor :
		ConcreteInformationElementDescriptor<short>
	{
		/// <summary>
		/// Created once when the type is initialized. Instance always returns this same object.
		/// </summary>
		private static readonly WcdmaNeighborScramblingCodeDescriptor OneAndOnlyInstance =
			new WcdmaNeighborScramblingCodeDescriptor();

		/// <summary>
		/// Gets the one and only instance of this <see cref="WcdmaNeighborScramblingCodeDescriptor"/>.
		/// </summary>
		/// <value>
		/// The one and only instance of this <see cref="WcdmaNeighborScramblingCodeDescriptor"/>.
		/// </value>
		public static WcdmaNeighborScramblingCodeDescriptor Instance
		{
			get
			{
				return WcdmaNeighborScramblingCodeDescriptor.OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Produces the correct subclass of this <see cref="InformationElement"/> from the
		/// provided contract.
		/// </summary>
		/// <param name="informationElementContract">The contract to deserialize
		/// from.</param>
		/// <returns>An information element subclass that matches this descriptor.</returns>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
			InformationElementContract informationElementContract)
		{
			// The cast requires the short?[] contract declared in ContractType. Any other contract
			// type throws InvalidCastException.
			return
				new WcdmaNeighborScramblingCode((InformationElementContract<short?[]>)informationElementContract);
		}

		/// <summary>
		/// Override this method to add and configure the units for this information
		/// element.
		/// </summary>
		protected override void OnAddUnits()
		{
			// A single unit spans 0 to 511, which is 512 possible codes. It is flagged as a key
			// and drawn as a relative graph.
			this.Add(Unit.None, 0, 511, UnitOptions.Key | UnitOptions.RelativeGraph);
		}

		/// <summary>
		/// Override this method to prepare this unit for usage.
		/// </summary>
		/// <param name="unitDescriptor">The unit descriptor.</param>
		protected override void OnPrepareUnit(
			UnitDescriptor<short> unitDescriptor)
		{
			// This must stay equal to the 0 to 511 range given in OnAddUnits, so the two have to
			// change together.
			unitDescriptor.ValueRange.Set((short)0, 511);
		}
	}
}
