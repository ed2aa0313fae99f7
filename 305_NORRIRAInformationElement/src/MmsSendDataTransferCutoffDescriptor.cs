/*
 * Exposes a single descriptor for MmsSendDataTransferCutoff through Instance; the static
 * constructor creates it once, and the attributes give the event its category, accessor name,
 * identity and service measurement category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendDataTransferCutoff signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendDataTransferCutoff", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendDataTransferCutoff)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendDataTransferCutoffDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Equal to the accessor name string passed to SinglePropertyAccessor above.
        /// </summary>
        private const string InformationElementName = "MmsSendDataTransferCutoff";
        private static readonly MmsSendDataTransferCutoffDescriptor OneAndOnlyInstance;


        public static MmsSendDataTransferCutoffDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Because a static constructor is declared, the instance is created exactly when the type
        /// is first accessed.
        /// </summary>
        static MmsSendDataTransferCutoffDescriptor() { OneAndOnlyInstance = new MmsSendDataTransferCutoffDescriptor(); }
    }
}
