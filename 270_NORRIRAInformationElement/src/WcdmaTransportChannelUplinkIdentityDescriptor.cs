/*
 * Describes the WCDMA uplink transport-channel identity element. The element is keyed by the
 * uplink transport-channel dimension and exchanged through a byte-array contract. One shared
 * instance registers a unitless byte unit ranging from 1 to 32, and FromContract turns an incoming
 * contract back into a WcdmaTransportChannelUplinkIdentity element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor
        (PropertyAccessorType.Often,
         InformationElementDimensionIdentity.WcdmaTransportChannelUplink)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Physical)]
    [Description(InformationElementIdentity.WcdmaTransportChannelUplinkIdentity)]
    [Group(GroupCategory.Generic)]
    [MeasurementCategory(MeasurementCategory.Reconfiguration)]
    [ContractType(typeof(InformationElementContract<byte[]>))]
    public sealed partial class WcdmaTransportChannelUplinkIdentityDescriptor
        : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly WcdmaTransportChannelUplinkIdentityDescriptor
            OneAndOnlyInstance;

        static WcdmaTransportChannelUplinkIdentityDescriptor()
        {
            // Built once, before the first read of Instance.
            OneAndOnlyInstance = new WcdmaTransportChannelUplinkIdentityDescriptor();
        }

        public static WcdmaTransportChannelUplinkIdentityDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            Add(Unit.None, 1, 32, UnitOptions.IntegralPresentation | UnitOptions.IsRelevant);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // The byte casts make the literals match the descriptor's byte value type.
            unitDescriptor.ValueRange.Set((byte)1, (byte)32);
        }

        protected override Domain.Refinement.InformationElement FromContract(
            InformationElementContract informationElementContract
            )
        {
            // The cast throws InvalidCastException if the contract is not an
            // InformationElementContract<byte[]>, the type named in the ContractType attribute.
            return new WcdmaTransportChannelUplinkIdentity((InformationElementContract<byte[]>)(informationElementContract));
        }
    }
}
