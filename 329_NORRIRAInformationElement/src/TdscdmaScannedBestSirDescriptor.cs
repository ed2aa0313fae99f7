/*
 * Describes the TD-SCDMA scanned best SIR element as a scanning quality value per system, with
 * decibel as its only unit. It defines colour bands over its range and rebuilds elements from
 * nullable double array contracts.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.TdscdmaScannedBestSir)]
    [MultiplePropertyAccessor(PropertyAccessorType.Quality, InformationElementDimensionIdentity.System)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class TdscdmaScannedBestSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The single shared instance is created by the static initializer, and Instance returns
        /// it.
        /// </summary>
        private static readonly TdscdmaScannedBestSirDescriptor OneAndOnlyInstance = new TdscdmaScannedBestSirDescriptor();

        public static TdscdmaScannedBestSirDescriptor Instance => OneAndOnlyInstance;

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // Any contract type other than InformationElementContract<double?[]> makes this cast
            // throw.
            return new TdscdmaScannedBestSir((InformationElementContract<double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Decibel is registered as the only unit, bounded from -20 to 20 dB.
            Add(Unit.Decibel, -20d, 20d, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The overall range must match the bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(-20, 20);
            // The bands below split -20..20 dB. For example, -15 dB is red, 0 dB is yellow and 15
            // dB is green.
            unitDescriptor.ValueRange.AddSubRange(-20, -10, WcmColor.PoorRange, Colors.Red);
            // This middle band has the yellow colour but reuses the PoorRange label.
            unitDescriptor.ValueRange.AddSubRange(-10, 10, WcmColor.PoorRange, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, WcmColor.ExcellentRange, Colors.Green);
        }
    }
}
