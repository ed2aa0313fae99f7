/*
 * Describes the GsmAmrActiveSetThreshold information element through its attributes: the identity,
 * a WCDMA radio technology tag, numeric per-row access and the active-set category. It exposes a
 * single shared instance instead of creating descriptors per use.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the information element GsmAmrActiveSetThreshold
    /// </summary>
    [Description(InformationElementIdentity.GsmActiveSetThreshold)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MultiplePropertyAccessor(PropertyAccessorType.Numeric, InformationElementDimensionIdentity.Row)]    
    [MiscCategory(MiscCategory.ActiveSet)]
    public sealed partial class GsmAmrActiveSetThresholdDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        #region Fields

        /// <summary>
        /// Created once during type initialization; the Instance property returns this same object
        /// on every call.
        /// </summary>
        private static readonly GsmAmrActiveSetThresholdDescriptor m_instance = new GsmAmrActiveSetThresholdDescriptor();

        #endregion

        #region Public properties

        /// <summary>
        /// Gets the information element descriptor instance
        /// </summary>
        public static GsmAmrActiveSetThresholdDescriptor Instance
        {
            get { return m_instance; }
        }

        #endregion    
    }
}
