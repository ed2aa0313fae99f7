namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MiscCategory(MiscCategory.VxUE)]
    [Description(InformationElementIdentity.IgnoreCellBarred)]
    [RadioTechnology(RadioTechnology.GSM)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class IgnoreCellBarredDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        private static readonly IgnoreCellBarredDescriptor m_instance;

        static IgnoreCellBarredDescriptor()
        {
            m_instance = new IgnoreCellBarredDescriptor();
        }

        public static IgnoreCellBarredDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }
}
