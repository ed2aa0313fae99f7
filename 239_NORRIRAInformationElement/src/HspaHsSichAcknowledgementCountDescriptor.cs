/*
 * Registers the HSPA HS-SICH acknowledgement count descriptor as a single shared instance with one
 * plain get accessor. It adds no unit or range overrides of its own.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HspaHsSichAcknowledgementCount)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [MiscCategory(MiscCategory.QualityParameter)]
    public sealed partial class HspaHsSichAcknowledgementCountDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The static field initializer runs once, so Instance always hands out this same object.
        /// </summary>
        static readonly HspaHsSichAcknowledgementCountDescriptor instance = new HspaHsSichAcknowledgementCountDescriptor();
        public static HspaHsSichAcknowledgementCountDescriptor Instance { get { return instance; } }
    }
}
