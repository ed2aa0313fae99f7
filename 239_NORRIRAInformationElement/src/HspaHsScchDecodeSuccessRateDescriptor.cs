/*
 * Describes a percentage information element whose contract carries an array of nullable doubles,
 * and exposes one shared descriptor. FromContract turns a contract into the element object, and
 * OnPrepareUnit fixes the value range at 0 to 100 with three colour bands.
 */
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MultiplePropertyAccessor(PropertyAccessorType.HsdschUserRlcAveragePercentageList, InformationElementDimensionIdentity.HsScchSetIndex)]
    [Description(InformationElementIdentity.HspaHsScchDecodeSuccessRate)]
    [RadioTechnology(RadioTechnology.WcdmaHspa)]
    [MeasurementCategory(MeasurementCategory.LayerOne)]
    [MiscCategory(MiscCategory.Numeric)]
    [Group(GroupCategory.Full)]
    public sealed partial class HspaHsScchDecodeSuccessRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once when the type initializes, so Instance returns this same object on every
        /// call.
        /// </summary>
        private static readonly HspaHsScchDecodeSuccessRateDescriptor OneAndOnlyInstance = new HspaHsScchDecodeSuccessRateDescriptor();

        public static HspaHsScchDecodeSuccessRateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast needs the double?[] contract form named in ContractType; a contract of any
            // other runtime type throws InvalidCastException.
            return new HspaHsScchDecodeSuccessRate(((InformationElementContract<double?[]>)contract));
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // Neighbouring bands share end points, so 80 closes red and opens yellow, and 90
            // closes yellow and opens green; a rate of 85 lies only inside the yellow band and 95
            // only inside the green one.
            unitDescriptor.ValueRange.AddSubRange(0, 80, "", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(80, 90, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(90, 100, "", Colors.Green);
        }
    }
}
