/*
 * Describes the residual block error rate per HARQ process as a percentage over three dimensions,
 * carrier index, MIMO stream and HARQ process, in that index order. One shared instance is exposed
 * through Instance, and OnPrepareUnit limits values to 0 to 100 with three colored bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(HspaInformationElementIdentity.BlockErrorRateResidualPerHarqProcess)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MeasurementCategory(MeasurementCategory.L1)]
    [MiscCategory(MiscCategory.NetworkCapacity)]
    [Group(GroupCategory.HS)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Any, 0, CarrierIndexDimension.OneAndOnlyInstanceIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Any, 1, MimoStreamDimension.OneAndOnlyInstanceIdentity)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Any, 2, HarqProcessDimension.OneAndOnlyInstanceIdentity)]

    public sealed partial class HspaDschBlockErrorRateResidualPerHarqProcessDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once when the type is initialized; the composer reads its dimension ranges and
        /// key calculation through Instance.
        /// </summary>
        private static readonly HspaDschBlockErrorRateResidualPerHarqProcessDescriptor OneAndOnlyInstance =
            new HspaDschBlockErrorRateResidualPerHarqProcessDescriptor();

        public static HspaDschBlockErrorRateResidualPerHarqProcessDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor) 
        {
            // The sub-ranges share their boundaries, so 20.0 and 50.0 each end one band and start
            // the next.
            unitDescriptor.ValueRange.Set(0.0, 100.0);
            unitDescriptor.ValueRange.AddSubRange(0.0, 20.0, Resources.T_FairQuality, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20.0, 50.0, Resources.T_FairQuality, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50.0, 100.0, Resources.T_PoorQuality, Colors.Red);
        }
    }
}
