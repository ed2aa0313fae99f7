/*
 * Defines the LastRst event over a ReceivedTimeWithDataServiceTypeAndSessionIdentity value,
 * together with its descriptor. Serialization goes through the value's Data, and LastRstDescriptor
 * turns a ComplexEventContract back into the event, so both sides must agree on the contract
 * layout. The descriptor is a single shared instance made by its static constructor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class LastRst : Event<LastRst, ReceivedTimeWithDataServiceTypeAndSessionIdentity>
    {
        public override string ToString()
        {
            // Invalid events yield an empty string rather than their value's text.
            if (!IsValid())
            {
                return string.Empty;
            }
            return Value.ToString();
        }

        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return Value.Data.ToContract(this);
        }
    }

    [MeasurementCategory(MeasurementCategory.Qos)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(ProviderIdentity.LastRst)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Count)]
    public sealed partial class LastRstDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "LastRst";
        private static readonly LastRstDescriptor OneAndOnlyInstance;
        public static LastRstDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Throws InvalidCastException for any contract that is not a ComplexEventContract, as
            // declared by the ContractType attribute.
            return new LastRst((ComplexEventContract)contract);
        }

        static LastRstDescriptor()
        {
            OneAndOnlyInstance = new LastRstDescriptor();
        }
    }

}
