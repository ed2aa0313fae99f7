/*
 * Describes one information element whose contract carries an array of nullable doubles, and
 * rebuilds the concrete EvdoForwardLinkGoodPacketRate element from such a contract. The attributes
 * supply its category, technology, group and accessor metadata, and percentage handling comes from
 * PercentageDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[ContractType(typeof(InformationElementContract<double?[]>))]
	[MeasurementCategory(MeasurementCategory.Unified)]
	[MiscCategory(MiscCategory.Evdo)]
	[MultiplePropertyAccessor(PropertyAccessorType.Binary, InformationElementDimensionIdentity.NotApplicable)]
	[RadioTechnology(RadioTechnology.Evdo)]
	[Group(GroupCategory.Misc)]
	[Description(InformationElementIdentity.EvdoForwardLinkGoodPacketRate)]
	public sealed partial class EvdoForwardLinkGoodPacketRateDescriptor : PercentageDescriptorBase
	{
		/// <summary>
		/// Built once by the static initializer and handed out by Instance.
		/// </summary>
		static readonly EvdoForwardLinkGoodPacketRateDescriptor OneAndOnlyInstance = new EvdoForwardLinkGoodPacketRateDescriptor();

		public static EvdoForwardLinkGoodPacketRateDescriptor Instance
		{
			get
			{

				return OneAndOnlyInstance;
			}
		}

		protected override InformationElement FromContract(InformationElementContract contract)
		{

			// The explicit cast throws InvalidCastException if the contract is not an
			// InformationElementContract of double?[].
			return new EvdoForwardLinkGoodPacketRate((InformationElementContract<double?[]>)contract);
		}
	}
}
