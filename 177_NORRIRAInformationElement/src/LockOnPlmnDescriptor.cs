/*
 * Describes the byte-valued LockOnPlmn element and exposes one shared instance. Attributes declare
 * its metadata, and unlike the similar descriptors it lists both GSM and WCDMA as radio
 * technologies.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.VxUE)]
    [Description(InformationElementIdentity.LockOnPlmn)]
    [RadioTechnology(RadioTechnology.GSM)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class LockOnPlmnDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly LockOnPlmnDescriptor m_instance;

        /// <summary>
        /// The static constructor runs once before Instance is first used, so all callers share
        /// this single object.
        /// </summary>
        static LockOnPlmnDescriptor()
        {
            m_instance = new LockOnPlmnDescriptor();
        }

        public static LockOnPlmnDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
