/*
 * Gives one shared descriptor for MmsSendDataTransferTime through Instance, created on first use
 * of the type, with attributes that record the event's category, accessor, identity and service
 * measurement category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendDataTransferTime signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendDataTransferTime", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendDataTransferTime)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendDataTransferTimeDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        private const string InformationElementName = "MmsSendDataTransferTime";
        /// <summary>
        /// Readonly and set only in the static constructor, so every caller sees one object.
        /// </summary>
        private static readonly MmsSendDataTransferTimeDescriptor OneAndOnlyInstance;


        public static MmsSendDataTransferTimeDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once per type, before Instance is first read.
        /// </summary>
        static MmsSendDataTransferTimeDescriptor() { OneAndOnlyInstance = new MmsSendDataTransferTimeDescriptor(); }
    }
}
