/*
 * Describes the GsmAmrActiveSetUpperCiLimit information element through its attributes: the
 * identity, a WCDMA radio technology tag, numeric per-row access and the active-set category. A
 * single static instance is shared by every caller.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the information element GsmAmrActiveSetUpperCiLimit
    /// </summary>
    [Description(InformationElementIdentity.GsmActiveSetUpperCiLimit)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MultiplePropertyAccessor(PropertyAccessorType.Numeric, InformationElementDimensionIdentity.Row)]    
    [MiscCategory(MiscCategory.ActiveSet)]
    public sealed partial class GsmAmrActiveSetUpperCiLimitDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields

        /// <summary>
        /// Built once when the type initializes; Instance always returns it, so no other instance
        /// is created through this class.
        /// </summary>
        private static readonly GsmAmrActiveSetUpperCiLimitDescriptor m_instance = new GsmAmrActiveSetUpperCiLimitDescriptor();

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the information element descriptor instance
        /// </summary>
        public static GsmAmrActiveSetUpperCiLimitDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion    
    }
}
