/*
 * A single shared descriptor for the pathloss element. Its attributes declare a HasValue accessor
 * over the monitored-neighbour dimension and a byte-array contract. FromContract rebuilds the
 * element, and the static constructor creates the one instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaMonitoredNeighborPathloss)]
	[Group(GroupCategory.Undefined)]
	[RadioTechnology(RadioTechnology.Validation)]
	[MeasurementCategory(MeasurementCategory.Signal)]
	[MiscCategory(MiscCategory.Radio)]
	[MultiplePropertyAccessor(PropertyAccessorType.HasValue, InformationElementDimensionIdentity.MonitoredNeighbor)]
	[ContractType(typeof(InformationElementContract<byte[]>))]
	public sealed partial class WcdmaMonitoredNeighborPathlossDescriptor : UtranPathlossDescriptorBase
	{
		/// <summary>
		/// Set once in the static constructor, and Instance always returns it.
		/// </summary>
		private static readonly WcdmaMonitoredNeighborPathlossDescriptor OneAndOnlyInstance;
		public static WcdmaMonitoredNeighborPathlossDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
		{
			// The cast throws InvalidCastException for any contract that is not a byte-array
			// contract.
			return new WcdmaMonitoredNeighborPathloss((InformationElementContract<byte[]>)contract);
		}

		static WcdmaMonitoredNeighborPathlossDescriptor()
		{
			OneAndOnlyInstance = new WcdmaMonitoredNeighborPathlossDescriptor();
		}
	}
}
