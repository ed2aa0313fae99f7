/*
 * Provides the one shared descriptor for the GSM scanned channel count, which its attributes tag
 * as GSM scan data with a single get-only property accessor. The static constructor builds the
 * instance once, and Instance hands it out.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Definition, GsmScannedChannelsNoOf.
    /// <para>
    /// Purpose, GsmScannedChannelsNoOf.
    /// </para>
    /// <para>
    /// Usage, GsmScannedChannelsNoOf.
    /// </para>
    /// </summary>
    [ MeasurementCategory(MeasurementCategory.ScanData), RadioTechnology(RadioTechnology.Gsm), SinglePropertyAccessor(PropertyAccessorType.GetOnly), Description(NorriraElementIdentity.GsmScannedChannelsNoOf) ]
    public sealed partial class GsmScannedChannelsNoOfDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Singleton Pattern

        static GsmScannedChannelsNoOfDescriptor()
        {
            // Runs once before any static member of the type is used, so every read of Instance
            // returns this object.
            m_instance = new GsmScannedChannelsNoOfDescriptor();
        }

        /// <summary>
        /// Returns the unique instance of the object (singleton pattern).
        /// </summary>
        public static GsmScannedChannelsNoOfDescriptor Instance {get {return m_instance;}}
        private static readonly GsmScannedChannelsNoOfDescriptor m_instance;
        #endregion
    }
}
