/*
 * Describes the EPS MME group id element, whose value type is int, through class attributes for
 * identity, LTE, the primary group, a category and an offer-type accessor. It hands out one shared
 * descriptor through Instance.
 */
namespace NORRIRA.InformationElement
{
    #region Using directives


    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    #endregion

    /// <summary>
    /// Provides a descriptor of the properties of an <see cref="EpsMmeGroupId"/>
    /// </summary>
    [DescriptionAttribute( InformationElementIdentity.EpsMmeGroupId )]
    [RadioTechnologyAttribute( RadioTechnology.Lte )]
    [GroupAttribute( GroupCategory.Primary )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [SinglePropertyAccessorAttribute( PropertyAccessorType.Offer )]
    public sealed partial class EpsMmeGroupIdDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Public properties

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EpsMmeGroupIdDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// This static constructor runs once per application domain before the first access, so the
        /// readonly field is set before Instance can return it and is never reassigned.
        /// </summary>
        static EpsMmeGroupIdDescriptor()
        {
            m_instance = new EpsMmeGroupIdDescriptor();
        }

        static readonly EpsMmeGroupIdDescriptor m_instance;
        #endregion
    }
}
