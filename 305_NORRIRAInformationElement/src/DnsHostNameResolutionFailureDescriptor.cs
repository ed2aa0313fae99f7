/*
 * Declares the singleton descriptor for the DnsHostNameResolutionFailure information element. Its
 * attributes tag it with the element identity, the data categories and a single value accessor
 * keyed by the element's name.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.DnsHostNameResolutionFailure)]
    [SinglePropertyAccessor(PropertyAccessorType.cGetValue, DnsHostNameResolutionFailureDescriptor.InformationElementName)]
    [MiscCategory(MiscCategory.Data)]
    [MeasurementCategory(MeasurementCategory.Data)]
    public sealed partial class DnsHostNameResolutionFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The SinglePropertyAccessor attribute above refers to this constant, so it has to stay a
        /// compile-time constant.
        /// </summary>
        private const string InformationElementName = "DnsHostNameResolutionFailure";

        private static readonly DnsHostNameResolutionFailureDescriptor OneAndOnlyInstance = new DnsHostNameResolutionFailureDescriptor();
        public static DnsHostNameResolutionFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
