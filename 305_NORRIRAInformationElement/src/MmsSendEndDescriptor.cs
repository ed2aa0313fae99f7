/*
 * Keeps one shared MmsSendEnd descriptor built on ServiceEndDescriptor rather than
 * EventDescriptor, and unlike the event descriptors here it carries no SinglePropertyAccessor
 * attribute.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendEnd signalling information element. Applies to GSM, CDMA and UMTS services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Description(InformationElementIdentity.MmsSendEnd)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendEndDescriptor : ServiceEndDescriptor
    {
        private static readonly MmsSendEndDescriptor OneAndOnlyInstance;


        public static MmsSendEndDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once, before Instance is first read, so it never returns an unset field.
        /// </summary>
        static MmsSendEndDescriptor() { OneAndOnlyInstance = new MmsSendEndDescriptor(); }
    }
}
