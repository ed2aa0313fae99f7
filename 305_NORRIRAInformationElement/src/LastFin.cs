/*
 * Defines the LastFin event, whose value is a ReceivedTimeWithDataServiceTypeAndSessionIdentity,
 * and its descriptor. The event turns itself into a contract through its value's Data, and the
 * descriptor rebuilds the event from a ComplexEventContract, so both directions must agree on the
 * contract layout. LastFinDescriptor keeps one shared instance created by its static constructor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class LastFin : Event<LastFin, ReceivedTimeWithDataServiceTypeAndSessionIdentity>
    {
        public override string ToString()
        {
            // An invalid event prints as an empty string instead of formatting its value.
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
    [Description(ProviderIdentity.LastFin)]
    [SinglePropertyAccessor(int.MaxValue, InformationElementName, PropertyAccessorType.Count)]
    public sealed partial class LastFinDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "LastFin";
        private static readonly LastFinDescriptor OneAndOnlyInstance;
        public static LastFinDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast matches the ContractType attribute; passing any other contract type throws
            // InvalidCastException.
            return new LastFin((ComplexEventContract)contract);
        }

        static LastFinDescriptor()
        {
            OneAndOnlyInstance = new LastFinDescriptor();
        }
    }
}
