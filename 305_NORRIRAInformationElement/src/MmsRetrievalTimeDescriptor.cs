/*
 * Holds one shared descriptor for MmsRetrievalTime, reached through Instance and built once by the
 * static constructor; the attributes file the event under events and messages and the service
 * measurement category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsRetrievalTime signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsRetrievalTime", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsRetrievalTime)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsRetrievalTimeDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        private const string InformationElementName = "MmsRetrievalTime";
        /// <summary>
        /// Assigned only in the static constructor and never replaced, as the field is readonly.
        /// </summary>
        private static readonly MmsRetrievalTimeDescriptor OneAndOnlyInstance;


        public static MmsRetrievalTimeDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs before the first use of Instance.
        /// </summary>
        static MmsRetrievalTimeDescriptor() { OneAndOnlyInstance = new MmsRetrievalTimeDescriptor(); }
    }
}
