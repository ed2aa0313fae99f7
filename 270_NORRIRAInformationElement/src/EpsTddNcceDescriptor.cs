/*
 * Describes the EpsTddNcce element through attributes, mapping keys 0, 1 and 2 to the Min, Average
 * and Max double accessors, and exposes one shared descriptor instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [SinglePropertyAccessor(0, "Min", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(2, "Max", PropertyAccessorType.Double)]
    [SinglePropertyAccessor(1, "Average", PropertyAccessorType.Double)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [Group(GroupCategory.Cell)]
    [RadioTechnology(RadioTechnology.LTE)]
    [Description(InformationElementIdentity.EpsTddNcce)]
    public sealed partial class EpsTddNcceDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once when the type is initialised; Instance always returns this same object.
        /// </summary>
        private static readonly EpsTddNcceDescriptor m_instance = new EpsTddNcceDescriptor();

        public static EpsTddNcceDescriptor Instance { get { return m_instance; } }
    }
}
