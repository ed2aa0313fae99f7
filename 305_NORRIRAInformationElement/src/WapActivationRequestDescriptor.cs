/*
 * Describes the WapActivationRequest element through attributes, including a NoValueEventContract
 * contract type, and exposes one shared descriptor. It rebuilds the element from a contract's time
 * and provider identity alone, because the element carries no value.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement.Internal;

namespace NORRIRA.InformationElement
{
    [DescriptionAttribute(InformationElementIdentity.WapActivationRequest)]
    [MiscCategoryAttribute(MiscCategory.DataTransport)]
    [MeasurementCategoryAttribute(MeasurementCategory.Events)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapActivationRequest", PropertyAccessorType.PropertyAccessor)]
    [ContractTypeAttribute(typeof(NORRIRA.Refinement.Contract.NoValueEventContract))]
    public sealed partial class WapActivationRequestDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "WapActivationRequest";

        /// <summary>
        /// Created once when the type is initialized; Instance always returns this object.
        /// </summary>
        private static readonly WapActivationRequestDescriptor OneAndOnlyInstance = new WapActivationRequestDescriptor();

        public static WapActivationRequestDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // There is no cast here: only Time and ProviderInstanceIdentity are read from the base
            // InformationElementContract. The identity is wrapped in a ProviderCompoundIdentity
            // before it is passed to the event constructor.
            return new WapActivationRequest(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
        }
    }
}
