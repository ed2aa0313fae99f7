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
	/// Describes how to produce units for <see cref="WcdmaNeighborPathloss"/>.
	/// </summary>
	[ContractType(typeof(InformationElementContract<byte[]>))]
	[Description(InformationElementIdentity.WcdmaNeighborPathloss)]
	[Group(GroupCategory.General)]
	[MeasurementCategory(MeasurementCategory.Radio)]
	[RadioTechnology(RadioTechnology.Wcdma)]
	[MiscCategory(MiscCategory.Analysis | MiscCategory.Graphable)]
	[MultiplePropertyAccessor(
		PropertyAccessorType.Key,
		InformationElementDimensionIdentity.AnyNumber)]
	public sealed partial class WcdmaNeighborPathlossDescriptor :
		UtranPathlossDescriptorBase
	{
		/// <summary>
		/// Created once when the type is initialized. Instance always returns this same object.
		/// </summary>
		private static readonly WcdmaNeighborPathlossDescriptor OneAndOnlyInstance =
			new WcdmaNeighborPathlossDescriptor();

		/// <summary>
		/// Gets the one and only instance of this <see cref="WcdmaNeighborPathlossDescriptor"/>.
		/// </summary>
		/// <value>
		/// The one and only instance of this <see cref="WcdmaNeighborPathlossDescriptor"/>.
		/// </value>
		public static WcdmaNeighborPathlossDescriptor Instance
		{
			get
			{
				return WcdmaNeighborPathlossDescriptor.OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Produces the correct subclass of this <see cref="InformationElement"/> from the
		/// provided contract.
		/// </summary>
		/// <param name="contract">The contract to deserialize
		/// from.</param>
		/// <returns>An information element subclass that matches this descriptor.</returns>
		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
			InformationElementContract contract)
		{
			// The cast requires the byte[] contract declared in ContractType. Any other contract
			// type throws InvalidCastException.
			return
				new WcdmaNeighborPathloss((InformationElementContract<byte[]>)contract);
		}
	}
}
