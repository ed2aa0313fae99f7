/*
 * Declares the metadata of the AccessClassControl element through attributes, including its
 * MobileBehaviorModified enumeration and the GSM and TD-SCDMA radio technologies. It exposes one
 * shared descriptor instance.
 */
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Contract;
using NORRIRA.DataModel;
using NORRIRA.Domain;

namespace NORRIRA.InformationElement
{
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    [Description(InformationElementIdentity.AccessClassControl)]
    [MiscCategory(MiscCategory.MobileBehavior)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Primary)]
    public sealed partial class AccessClassControlDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Set once by the static constructor, which the runtime runs before the type is first
        /// used, so Instance never returns null.
        /// </summary>
        private static readonly AccessClassControlDescriptor m_instance;
        public static AccessClassControlDescriptor Instance { get { return m_instance; } }
        static AccessClassControlDescriptor() { m_instance = new AccessClassControlDescriptor(); }
    }
}
