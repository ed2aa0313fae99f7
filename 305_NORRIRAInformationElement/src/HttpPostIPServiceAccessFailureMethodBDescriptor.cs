/*
 * Exposes the single descriptor for the HTTP post IP service access failure event, whose identity
 * and categories are given by the class attributes. The static constructor creates it, Instance
 * returns it, and FromContract turns a complex event contract into a
 * HttpPostIPServiceAccessFailureMethodB element.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the 'HTTP post IP service access failure method B' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115107HttpPostIPServiceAccessFailureMethodB)]
    [SinglePropertyAccessor(Int32.MaxValue, HttpPostIPServiceAccessFailureMethodBDescriptor.InformationElementName, PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class HttpPostIPServiceAccessFailureMethodBDescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// It serves as a compile-time constant argument of the SinglePropertyAccessor attribute,
        /// which a static field could not be.
        /// </summary>
        private const String InformationElementName = "HttpPostIPServiceAccessFailureMethodB";

        private static readonly HttpPostIPServiceAccessFailureMethodBDescriptor OneAndOnlyInstance;

        static HttpPostIPServiceAccessFailureMethodBDescriptor()
        {
            // The runtime executes this once before the type is first used, so all readers of
            // Instance share this object.
            HttpPostIPServiceAccessFailureMethodBDescriptor.OneAndOnlyInstance = new HttpPostIPServiceAccessFailureMethodBDescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static HttpPostIPServiceAccessFailureMethodBDescriptor Instance
        {
            get { return HttpPostIPServiceAccessFailureMethodBDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The explicit cast fails with InvalidCastException if the contract is not the
            // ComplexEventContract named by the ContractType attribute.
            return new HttpPostIPServiceAccessFailureMethodB((ComplexEventContract)contract);
        }
    }
}
