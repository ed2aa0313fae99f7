/*
 * Defines the trace route error event, whose value is an ErrorCause, together with its singleton
 * descriptor. ToContract flattens the cause into a three-field contract: the identity as an int,
 * the details as a string and the subcause as an int. The descriptor's FromContract casts back to
 * that exact EventContract<int, string, int> type, which its ContractType attribute also names.
 * The field order and types must therefore match on both sides.
 */
using System.Globalization;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.Event.Data;

namespace NORRIRA.InformationElement
{
    public sealed partial class TraceRouteError
        : Event
            <
            TraceRouteError,
            ErrorCause
            >
    {
        /// <summary>
        /// Formatted with the invariant culture so numbers come out the same in every locale.
        /// </summary>
        public override string ToString()
        {
            return string.Format(
                CultureInfo.InvariantCulture,
                "Identity = {0} Details = {1} Subcause = {2}",
                this.Value.Identity,
                this.Value.Details,
                this.Value.SubCause);
        }

        /// <summary>
        /// Passes delegates rather than values, so each field is read from Value when the contract
        /// invokes them; Identity is cast to int to fit the first slot.
        /// </summary>
        protected override InformationElementContract ToContract()
        {
            return new EventContract
                       <
                            int,
                       string, 
                       int
                       >(
                            this, 
                            () => (int) this.Value.Identity, 
                            () => this.Value.Details, 
                            () => this.Value.SubCause);
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [ContractType(typeof(EventContract<int, string, int>))]
    [Description(InformationElementIdentity.TraceRouteError)]
    [MeasurementCategory(MeasurementCategory.Refinement)]
    public sealed partial class TraceRouteErrorDescriptor
        : EventDescriptor<NotApplicable>
    {
        private static readonly TraceRouteErrorDescriptor OneAndOnlyInstance;

        public static TraceRouteErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must name the same generic arguments as ToContract and the ContractType
        /// attribute, or it throws InvalidCastException.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new TraceRouteError((EventContract<int, string, int>)contract);
        }

        static TraceRouteErrorDescriptor()
        {
            OneAndOnlyInstance = new TraceRouteErrorDescriptor();
        }
    }
}
