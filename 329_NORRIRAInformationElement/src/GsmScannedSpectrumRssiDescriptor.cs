/*
 * Describes scanned GSM spectrum RSSI through one shared descriptor, rebuilds
 * GsmScannedSpectrumRssi elements from contracts, and defines the dBm unit with its value range
 * and colored quality bands.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using DataModel;
    using Domain.Refinement;
    using Domain.Refinement.Contract;
    using Refinement.Contract;
    using Refinement.InformationElement;

    /// <summary>
    /// Descriptor for GsmScannedSpectrumRssi.
    /// </summary>
    [MeasurementCategory(DataModel.MeasurementCategory.Scanning)]
    [RadioTechnology(IdentityRepository.RadioTechnology.Gsm)]
    [Description(GsmScannedSpectrumRssiDescriptor.Identity)]
    [MultiplePropertyAccessor(PropertyAccessorType.Minimum, GsmSpectrumDimension.Band)]
    [ContractType(typeof(InformationElementContract<Nullable<Double>[]>))]
    public sealed partial class GsmScannedSpectrumRssiDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// The one and only instance of this class.
        /// </summary>
        private static readonly GsmScannedSpectrumRssiDescriptor OneAndOnlyInstance = new GsmScannedSpectrumRssiDescriptor();

        /// <summary>
        /// Gets the singleton instance of the 
        /// <see cref="GsmScannedSpectrumRssiDescriptor"/> class.
        /// </summary>
        public static GsmScannedSpectrumRssiDescriptor Instance
        {
            get { return GsmScannedSpectrumRssiDescriptor.OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be the nullable double array type named in ContractType, or the
            // cast throws.
            return new GsmScannedSpectrumRssi((InformationElementContract<Double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // dBm is registered as the public default unit, with limits from -130 to -20.
            Add(Unit.dBm, -130.0, -20.0, UnitOptions.Public | UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // The three sub-ranges share their endpoints and together span the whole -130 to -20
            // range. For example, -100 dBm sits on the border between Very bad and Bad, while -90
            // dBm falls inside Bad and shows yellow.
            unitDescriptor.ValueRange.Set(-130.0, -20.0);
            unitDescriptor.ValueRange.AddSubRange(-130.0, -100.0, "Very bad", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -85.0, "Bad", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-85.0, -20.0, "Good", Colors.Green);
        }
    }
}
