using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// EPS PDSCH modulation descriptor.
    /// </summary>
    [Description(InformationElementIdentity.EpsPdschModulation)]
    [RadioTechnology(RadioTechnology.Lte)]
    [SinglePropertyAccessor(0, "TB1", PropertyAccessorType.Filtering)]
    [SinglePropertyAccessor(1, "TB2", PropertyAccessorType.Filtering)]
    [MiscCategory(MiscCategory.ProbeInternal)]
    public sealed partial class EpsPdschModulationDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static members

        /// <summary>
        /// The one and only instance of the <see cref="EpsPdschModulationDescriptor"/> class.
        /// </summary>
        private static readonly EpsPdschModulationDescriptor m_instance;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes static members of the <see cref="EpsPdschModulationDescriptor"/> class.
        /// </summary>
        static EpsPdschModulationDescriptor()
        {
            // The static constructor runs once per application domain, so every caller of Instance
            // gets this same object.
            m_instance = new EpsPdschModulationDescriptor();
        }

        #endregion

        #region Static properties

        /// <summary>
        /// Get the one and only instance of the <see cref="EpsPdschModulationDescriptor"/> class.
        /// </summary>
        /// <value>The one and only instance of the <see cref="EpsPdschModulationDescriptor"/> class.</value>
        public static EpsPdschModulationDescriptor Instance
        {
            // Accessor index 0 is TB1 and index 1 is TB2, the same order the composer uses for
            // ModulationValue[0] and [1].
            get { return m_instance; }
        }     

        #endregion
    }
}
