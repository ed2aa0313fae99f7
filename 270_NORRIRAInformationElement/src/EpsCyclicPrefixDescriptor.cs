/*
 * Holds the single shared descriptor for the LTE cyclic prefix element. Its values come from the
 * EpsCyclicPrefixValue enumeration, and its property accessor is of the Preset kind rather than
 * Composer.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [ContainedEnumeration(typeof(EpsCyclicPrefixValue))]
    [MiscCategory(MiscCategory.LowLevelData)]
    [Description(InformationElementIdentity.EpsCyclicPrefix)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(PropertyAccessorType.Preset)]
    public sealed partial class EpsCyclicPrefixDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly EpsCyclicPrefixDescriptor m_instance;

        public static EpsCyclicPrefixDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        static EpsCyclicPrefixDescriptor()
        {
            // Created in the static constructor, so Instance is set before any caller reads it.
            m_instance = new EpsCyclicPrefixDescriptor();
        }
    }
}
