/*
 * Provides the single descriptor for MmsSendFailure events through Instance; the attributes place
 * the event under events and messages and the service measurement category and link it to its
 * identity.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendFailure signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendFailure", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendFailure)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendFailureDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        private const string InformationElementName = "MmsSendFailure";
        /// <summary>
        /// Readonly, so only the static constructor assigns it.
        /// </summary>
        private static readonly MmsSendFailureDescriptor OneAndOnlyInstance;


        public static MmsSendFailureDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once per type, before the first access to Instance.
        /// </summary>
        static MmsSendFailureDescriptor() { OneAndOnlyInstance = new MmsSendFailureDescriptor(); }
    }
}
