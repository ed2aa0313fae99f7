/*
 * Describes the scanned WCDMA best SschEcIo value in decibels per scanning channel. It builds
 * WcdmaScannedBestSschEcIo elements from contracts holding nullable double arrays and registers
 * one decibel unit from -30 to 0. It then attaches a red, yellow and green scale to that unit when
 * the unit is prepared.
 */
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [Description(InformationElementIdentity.WcdmaScannedBestSschEcIoValue)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.ScanningChannelList)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class WcdmaScannedBestSschEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly WcdmaScannedBestSschEcIoDescriptor OneAndOnlyInstance = new WcdmaScannedBestSschEcIoDescriptor();
        public static WcdmaScannedBestSschEcIoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Requires an InformationElementContract&lt;double?[]&gt;, as the ContractType attribute
        /// declares; any other contract type makes the cast throw.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            return new WcdmaScannedBestSschEcIo((InformationElementContract<double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // The integer bounds -30 and 0 convert implicitly to double and match the range set in
            // OnPrepareUnit.
            Add(Unit.Decibel, -30, 0, UnitOptions.Default | UnitOptions.PreferredValue);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands cover -30 to 0 in order. For example, -20 falls in the red Bad band, -12
            // in the yellow Bad band and -5 in the green Good band.
            unitDescriptor.ValueRange.Set(-30.0, 0.0);
            unitDescriptor.ValueRange.AddSubRange(-30.0, -15.0, InformationElementResource.Bad, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-15.0, -10.0, InformationElementResource.Bad, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10.0, 0.0, InformationElementResource.Good, Colors.Green);
        }
    }
}
