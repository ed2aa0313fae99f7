/*
 * Describes the packet size element as a string array carried in its contract, with no unit, and
 * rebuilds the concrete EvdoForwardLinkPacketSize element from such a contract. The attributes
 * give its category, technology, group and string accessor.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[ContractType(typeof(InformationElementContract<string[]>))]
	[MeasurementCategory(MeasurementCategory.Unified)]
	[MiscCategory(MiscCategory.Evdo)]
	[MultiplePropertyAccessor(PropertyAccessorType.String, InformationElementDimensionIdentity.NotApplicable)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[Group(GroupCategory.Misc)]
	[Description(InformationElementIdentity.RlAverageDataPacketSizeSetting)]
	public sealed partial class EvdoForwardLinkPacketSizeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
	{
		/// <summary>
		/// Built once by the static initializer and returned by Instance.
		/// </summary>
		static readonly EvdoForwardLinkPacketSizeDescriptor OneAndOnlyInstance = new EvdoForwardLinkPacketSizeDescriptor();

		public static EvdoForwardLinkPacketSizeDescriptor Instance
		{
			get
			{

				return OneAndOnlyInstance;
			}
		}

		protected override InformationElement FromContract(InformationElementContract informationElementContract)
		{

			// The explicit cast throws InvalidCastException for any contract that does not carry
			// string[].
			return new EvdoForwardLinkPacketSize((InformationElementContract<string[]>)informationElementContract);
		}
	}
}
