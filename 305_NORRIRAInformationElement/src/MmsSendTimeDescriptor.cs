/*
 * Holds one shared descriptor for MmsSendTime, built once on first use and returned by Instance,
 * with attributes naming its category, accessor, identity and service measurement category.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsSendTime signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsSendTime", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsSendTime)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsSendTimeDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Matches the accessor name given to SinglePropertyAccessor above.
        /// </summary>
        private const string InformationElementName = "MmsSendTime";
        private static readonly MmsSendTimeDescriptor OneAndOnlyInstance;


        public static MmsSendTimeDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs before any static member is first read, so Instance never yields an unassigned
        /// field.
        /// </summary>
        static MmsSendTimeDescriptor() { OneAndOnlyInstance = new MmsSendTimeDescriptor(); }
    }
}
