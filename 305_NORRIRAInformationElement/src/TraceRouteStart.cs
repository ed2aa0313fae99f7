/*
 * Defines the trace route start event, whose value is the target network address, together with
 * its singleton descriptor. The address travels in its contract as a single string taken from the
 * address's ToString. The descriptor casts the contract back to EventContract<string>, matching
 * its ContractType attribute, and builds the event from that string contract.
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
    public sealed partial class TraceRouteStart
        : Event
            <
            TraceRouteStart,
            Business.NetworkAddress
            >
    {
        /// <summary>
        /// The address is formatted through its own ToString under the invariant culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "Target = {0}",
                this.Value);
        }

        /// <summary>
        /// The delegate reads Value when the contract calls it, so the string reflects the address
        /// at that moment.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract<string>(this, () => this.Value.ToString());
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContractType(typeof(EventContract<string>))]
    [Description(InformationElementIdentity.TraceRouteStart)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TraceRouteStartDescriptor
        : EventDescriptor<NotApplicable>
    {
        private static readonly TraceRouteStartDescriptor OneAndOnlyInstance;

        public static TraceRouteStartDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast expects exactly EventContract&lt;string&gt;; any other contract type throws
        /// InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TraceRouteStart((EventContract<string>)contract);
        }

        static TraceRouteStartDescriptor()
        {
            OneAndOnlyInstance = new TraceRouteStartDescriptor();
        }
    }
}
