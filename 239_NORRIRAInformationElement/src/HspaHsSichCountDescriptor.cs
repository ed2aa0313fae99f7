/*
 * Registers the HSPA HS-SICH count descriptor as a single shared instance with a plain get
 * accessor and the quality-parameter category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaHsSichCount)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [MiscCategory(MiscCategory.QualityParameter)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    public sealed partial class HspaHsSichCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Initialized once by the static field initializer and exposed through Instance.
        /// </summary>
        static readonly HspaHsSichCountDescriptor instance = new HspaHsSichCountDescriptor();
        public static HspaHsSichCountDescriptor Instance { get { return instance; } }
    }
}
