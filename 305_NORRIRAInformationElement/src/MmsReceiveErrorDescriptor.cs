/*
 * Exposes one shared descriptor for the MmsReceiveError event through Instance, built in the
 * static constructor, while the attributes classify the event by category, accessor, identity and
 * measurement area.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Describes the MmsReceiveError signalling information element. Applies to GSM and CDMA services.
    /// </summary>
    [MiscCategory(MiscCategory.EventsAndMessages)]
    [Refinement.InformationElement.SinglePropertyAccessor(int.MaxValue, "MmsReceiveError", PropertyAccessorType.AverageOverTime)]
    [Description(InformationElementIdentity.MmsReceiveError)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Service)]
    public sealed partial class MmsReceiveErrorDescriptor : EventDescriptor<Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Same text as the accessor name in the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "MmsReceiveError";
        private static readonly MmsReceiveErrorDescriptor OneAndOnlyInstance;


        public static MmsReceiveErrorDescriptor Instance { get { return OneAndOnlyInstance; } }

        /// <summary>
        /// Runs once, before any static member is first used, so Instance never returns an
        /// unassigned field.
        /// </summary>
        static MmsReceiveErrorDescriptor() { OneAndOnlyInstance = new MmsReceiveErrorDescriptor(); }
    }
}
