/*
 * Describes the IdleChannelQuality element as a byte-valued descriptor. Attributes declare its
 * category, radio technology, value accessor and related enumeration, and one shared instance is
 * exposed.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.VxUE)]
    [Description(InformationElementIdentity.IdleChannelQuality)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class IdleChannelQualityDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly IdleChannelQualityDescriptor m_instance;

        /// <summary>
        /// The static constructor creates the only instance before Instance is first read, so every
        /// caller gets the same object.
        /// </summary>
        static IdleChannelQualityDescriptor()
        {
            m_instance = new IdleChannelQualityDescriptor();
        }

        public static IdleChannelQualityDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
