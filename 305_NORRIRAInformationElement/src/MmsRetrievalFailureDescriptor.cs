/*
 * Provides the one shared descriptor for MmsRetrievalFailure events via Instance, and its
 * attributes register the event under events and messages, with the service measurement category
 * and its identity.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsRetrievalFailure signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsRetrievalFailure", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsRetrievalFailure)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsRetrievalFailureDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Matches the accessor name written in the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "MmsRetrievalFailure";
        private static readonly MmsRetrievalFailureDescriptor OneAndOnlyInstance;


        /// <summary>
        /// Returns the object built by the static constructor; every caller gets that same
        /// reference.
        /// </summary>
        public static MmsRetrievalFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        static MmsRetrievalFailureDescriptor() { OneAndOnlyInstance = new MmsRetrievalFailureDescriptor(); }
    }
}
