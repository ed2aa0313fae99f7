/*
 * Describes the HspaDschRetransmissionRate element as a percentage and shares one instance, which
 * the static constructor creates and Instance returns. FromContract turns a stored contract
 * holding a nullable double array into an element. OnPrepareUnit limits the unit to 0–100 and
 * splits it into three colored bands.
 */
namespace NORRIRA.InformationElement
{
    using System.Windows.Media;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.Throughput)]
    [Group(GroupCategory.Radio)]
    [Description(InformationElementIdentity.HspaDschRetransmissionRate)]
    [MultiplePropertyAccessor(PropertyAccessorType.Statistics, InformationElementDimensionIdentity.ISM)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MeasurementCategory(MeasurementCategory.Miscellaneous)]
    public sealed partial class HspaDschRetransmissionRateDescriptor
        : PercentageDescriptorBase
    {
        /// <summary>
        /// Set once by the static constructor and never reassigned, so every caller of Instance
        /// gets the same object.
        /// </summary>
        private static readonly HspaDschRetransmissionRateDescriptor OneAndOnlyInstance;

        public static HspaDschRetransmissionRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract that is not
            // InformationElementContract<double?[]>, the type named in the ContractType attribute.
            return new HspaDschRetransmissionRate((InformationElementContract<double?[]>)contract);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // The bands are 0–20 green, 20–50 yellow and 50–100 red. A rate of 35 shows yellow but
            // still has Normal status; only the top band is marked Deviation.
            unitDescriptor.ValueRange.AddSubRange(0, 20, Statuses.Normal, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, Statuses.Normal, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, Statuses.Deviation, Colors.Red);
        }

        static HspaDschRetransmissionRateDescriptor()
        {
            OneAndOnlyInstance = new HspaDschRetransmissionRateDescriptor();
        }
    }
}
