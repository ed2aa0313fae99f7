/*
 * Exposes one shared descriptor for MmsSendError via Instance, created once by the static
 * constructor, and tags that event with its category, accessor name, identity and service
 * measurement category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendError signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendError", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendError)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendErrorDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Same text as the accessor name in the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "MmsSendError";
        private static readonly MmsSendErrorDescriptor OneAndOnlyInstance;


        public static MmsSendErrorDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once, before Instance is first used.
        /// </summary>
        static MmsSendErrorDescriptor() { OneAndOnlyInstance = new MmsSendErrorDescriptor(); }
    }
}
