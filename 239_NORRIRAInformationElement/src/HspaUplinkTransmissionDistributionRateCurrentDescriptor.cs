/*
 * Describes an HSPA uplink information element whose contract carries a nullable double array with
 * seventeen named slots, indexed 0 to 16: the initial transmission, fifteen retransmissions and
 * residual errors. One shared descriptor is built in the static constructor and exposed through
 * Instance. FromContract turns a generic contract into the concrete element, and OnPrepareUnit
 * limits unit values to 0 through 100.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    // The accessor indices 0 to 16 name the positions of the double?[] carried by the contract, so
    // the array needs seventeen entries for every name to map to a value.
    [Description(InformationElementIdentity.HspaUplinkTransmissionDistributionRateCurrent)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MeasurementCategory( MeasurementCategory.Mobile)]
    [MiscCategory(MiscCategory.SchedulingInformation)]
    [SinglePropertyAccessor(0, "Initial Transmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(1, "1st Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(2, "2nd Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(3, "3rd Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(4, "4th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(5, "5th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(6, "6th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(7, "7th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(8, "8th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(9, "9th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(10, "10th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(11, "11th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(12, "12th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(13, "13th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(14, "14th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(15, "15th Retransmission", PropertyAccessorType.Array)]
    [SinglePropertyAccessor(16, "Residual Errors", PropertyAccessorType.Array)]
    [Group( GroupCategory.Primary)]
    [ContractType( typeof( InformationElementContract<double?[]> ) )]
    public sealed partial class HspaUplinkTransmissionDistributionRateCurrentDescriptor : PercentageDescriptorBase
    {
        /*
         * Overloads part
         */

        private static readonly HspaUplinkTransmissionDistributionRateCurrentDescriptor OneAndOnlyInstance;

        // Returns the object built by the static constructor, so every caller shares one
        // descriptor.
        public static HspaUplinkTransmissionDistributionRateCurrentDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /*
         * Convertion part
         */

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not an
            // InformationElementContract<double?[]>, the type declared in the ContractType
            // attribute.
            return new HspaUplinkTransmissionDistributionRateCurrent((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Values outside 0.0 to 100.0 fall outside the unit's declared range.
            unitDescriptor.ValueRange.Set(0.0, 100.0);
        }

        /*
         * Constructor part
         */

        static HspaUplinkTransmissionDistributionRateCurrentDescriptor()
        {
            // The runtime runs this once, before the first use of the type, so Instance is set
            // before it can be read.
            OneAndOnlyInstance = new HspaUplinkTransmissionDistributionRateCurrentDescriptor();
        }        
    }
}
