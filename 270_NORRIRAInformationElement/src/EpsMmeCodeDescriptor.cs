/*
 * Describes the EPS MME code element, whose value type is byte, to the refinement framework. The
 * class attributes tie it to its element identity, LTE, the primary group, a category and an
 * offer-type property accessor. One shared descriptor object is exposed through Instance.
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
    /// Provides a descriptor of the properties of an <see cref="EpsMmeCode"/>
    /// </summary>
    [DescriptionAttribute( InformationElementIdentity.EpsMmeCode )]
    [RadioTechnologyAttribute( RadioTechnology.Lte )]
    [GroupAttribute( GroupCategory.Primary )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [SinglePropertyAccessorAttribute( PropertyAccessorType.Offer )]
    public sealed partial class EpsMmeCodeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Public properties

        /// <summary>
        /// Gets the singleton instance.
        /// </summary>
        public static EpsMmeCodeDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every caller of
        /// Instance receives this same object.
        /// </summary>
        static EpsMmeCodeDescriptor()
        {
            m_instance = new EpsMmeCodeDescriptor();
        }

        static readonly EpsMmeCodeDescriptor m_instance;
        #endregion
    }
}
