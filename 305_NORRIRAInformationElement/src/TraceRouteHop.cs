/*
 * Defines the trace route hop event, whose value is a TraceRouteHopInformation, and its singleton
 * descriptor. Serializing hands the hop's Data to ToContract with this event. The descriptor
 * reverses this by casting the contract to ComplexEventContract, as its ContractType attribute
 * declares, and constructing a new event from it.
 */
using System.Globalization;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

using Business = NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    public sealed partial class TraceRouteHop
        : Event
            <
            TraceRouteHop,
            TraceRouteHopInformation
            >
    {
        /// <summary>
        /// The delay is converted to milliseconds and printed with three decimals; for example,
        /// 12.3456 ms is shown as 12.346.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "HopIndex = {0} RemoteAddress = {1} Delay = {2:F3}",
                this.Value.HopIndex,
                this.Value.RemoteAddress,
                this.Value.Delay.ToDouble(Unit.Milliseconds));
        }

        /// <summary>
        /// The contract is built from the hop's own Data, so any field carried there reaches the
        /// contract.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return this.Value.Data.ToContract(this);
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContractType(typeof(ComplexEventContract))]
    [Description(InformationElementIdentity.TraceRouteHop)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TraceRouteHopDescriptor
        : EventDescriptor<NotApplicable>
    {
        private static readonly TraceRouteHopDescriptor OneAndOnlyInstance;

        public static TraceRouteHopDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Any contract that is not a ComplexEventContract makes this cast throw.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TraceRouteHop((ComplexEventContract)contract);
        }

        static TraceRouteHopDescriptor()
        {
            OneAndOnlyInstance = new TraceRouteHopDescriptor();
        }
    }
}
