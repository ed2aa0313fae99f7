/*
 * Declares AdjacentScan metadata through attributes as a GSM mobile-behavior element with a
 * primary single property accessor, and keeps one shared instance.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AdjacentScan)]
    [MiscCategory(MiscCategory.MobileBehavior)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Primary)]
    public sealed partial class AdjacentScanDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Created by the static constructor before any access to Instance.
        /// </summary>
        private static readonly AdjacentScanDescriptor m_instance;
        public static AdjacentScanDescriptor Instance { get { return m_instance; } }
        static AdjacentScanDescriptor() { m_instance = new AdjacentScanDescriptor(); }
    }
}
