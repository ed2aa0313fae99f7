/*
 * Defines the trace route end event, whose value is a TraceRouteResultInformation, together with
 * its singleton descriptor. To serialize, the value's Data is converted into a contract tied to
 * this event. To deserialize, the descriptor casts the contract to ComplexEventContract, the type
 * its ContractType attribute declares, and rebuilds the event from it. Both sides must keep the
 * same contract type.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class TraceRouteEnd
        : Event
            <
            TraceRouteEnd,
            TraceRouteResultInformation
            >
    {
        public override string ToString()
        {
            // Invariant culture keeps the text the same on every machine; the status shows its
            // display name rather than its raw value.
            return string.Format(
                CultureInfo.InvariantCulture,
                "Status = {0} RemoteAddress = {1} Reached = {2} Route = {3}",
                this.Value.ServiceStatus.ToDisplayName(),
                this.Value.RemoteAddress,
                this.Value.RemoteAddressReached,
                this.Value.RouteSummary);
        }

        /// <summary>
        /// The contract is built from the value's Data, which keeps the layout matched to what the
        /// descriptor's FromContract reads back.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.TraceRouteEnd)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TraceRouteEndDescriptor
        : EventDescriptor<NotApplicable>
    {
        private static readonly TraceRouteEndDescriptor OneAndOnlyInstance;

        public static TraceRouteEndDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if a contract of any other type is passed
        /// in.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TraceRouteEnd((ComplexEventContract)contract);
        }

        static TraceRouteEndDescriptor()
        {
            OneAndOnlyInstance = new TraceRouteEndDescriptor();
        }
    }
}
