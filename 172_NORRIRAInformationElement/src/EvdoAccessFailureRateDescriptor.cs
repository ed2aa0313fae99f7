/*
 * Describes the EVDO access failure rate as a percentage element through one descriptor held in a
 * static field and returned by Instance. Unlike the call event success rate descriptor it names no
 * ContractType and overrides neither FromContract nor OnPrepareUnit, so both come from what
 * PercentageDescriptorBase provides.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;


    [Description(InformationElementIdentity.EvdoAccessFailureRate)]
    [RadioTechnology(RadioTechnology.EVDO)]
    [MeasurementCategory(MeasurementCategory.Event)]
    [Group(GroupCategory.Call)]
    [SinglePropertyAccessor(PropertyAccessorType.ChartYAxix)]
    [MiscCategory(MiscCategory.EventStatistics)]
    public sealed partial class EvdoAccessFailureRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Set by the static constructor, so Instance returns it from the first read on.
        /// </summary>
        private static readonly EvdoAccessFailureRateDescriptor OneAndOnlyInstance;

        static EvdoAccessFailureRateDescriptor()
        {
            OneAndOnlyInstance = new EvdoAccessFailureRateDescriptor();
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static EvdoAccessFailureRateDescriptor Instance
        {
            get
            {
                return EvdoAccessFailureRateDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
