/*
 * Keeps a single descriptor for the MmsReceiveStart event, created once when the type is first
 * used and read back through Instance; the class attributes tag it with its category, accessor,
 * identity and measurement area.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsReceiveStart signalling information element. This is a UE local event. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsReceiveStart", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsReceiveStart)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsReceiveStartDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        private const string InformationElementName = "MmsReceiveStart";
        /// <summary>
        /// Readonly, so only the static constructor can assign it.
        /// </summary>
        private static readonly MmsReceiveStartDescriptor OneAndOnlyInstance;


        public static MmsReceiveStartDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// The runtime runs this once per type, before the first access to Instance.
        /// </summary>
        static MmsReceiveStartDescriptor() { OneAndOnlyInstance = new MmsReceiveStartDescriptor(); }
    }
}
