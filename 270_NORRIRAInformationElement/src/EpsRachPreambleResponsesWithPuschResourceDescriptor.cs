/*
 * Describes the EPS RACH preamble-responses-with-PUSCH-resource element, whose value type is byte,
 * through class attributes for its identity, LTE, the primary group, a category and an offer-type
 * accessor. It adds no behaviour of its own beyond the base descriptor. The only instance is
 * created once and read through the static Instance property.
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
    /// Provides a descriptor of the properties of an <see cref="EpsRachPreambleResponsesWithPuschResource"/>
    /// </summary>
    [DescriptionAttribute( InformationElementIdentity.EpsRachPreambleResponsesWithPuschResource )]
    [RadioTechnologyAttribute( RadioTechnology.Lte )]
    [GroupAttribute( GroupCategory.Primary )]
    [MiscCategoryAttribute( MiscCategory.LteKpi )]
    [SinglePropertyAccessorAttribute( PropertyAccessorType.Offer )]
    public sealed partial class EpsRachPreambleResponsesWithPuschResourceDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        #region Public properties

        /// <summary>
        /// Gets the one and only instance of this class.
        /// </summary>
        public static EpsRachPreambleResponsesWithPuschResourceDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
        #endregion

        #region Static members
        /// <summary>
        /// This runs once before the first use of the type, so Instance never returns null.
        /// </summary>
        static EpsRachPreambleResponsesWithPuschResourceDescriptor()
        {
            m_instance = new EpsRachPreambleResponsesWithPuschResourceDescriptor();
        }

        /// <summary>
        /// Because the field is readonly, only the static constructor can assign it.
        /// </summary>
        static readonly EpsRachPreambleResponsesWithPuschResourceDescriptor m_instance;
        #endregion
    }
}
