/*
 * Supplies the one shared descriptor for ForcedQualityOfService. Unlike the power and multislot
 * descriptors, it is tagged for both GSM and WCDMA. It lists MobileBehaviorModified as its
 * contained enumeration and reads through the value property. The static constructor creates the
 * instance once, and Instance returns it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// MS Behavior Forced Quality Of Service Change
    /// </summary>
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [MiscCategory(MiscCategory.Control)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.ForcedQualityOfService)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class ForcedQualityOfServiceDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly ForcedQualityOfServiceDescriptor m_instance;

        public static ForcedQualityOfServiceDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        static ForcedQualityOfServiceDescriptor()
        {
            m_instance = new ForcedQualityOfServiceDescriptor();
        }
    }
}
