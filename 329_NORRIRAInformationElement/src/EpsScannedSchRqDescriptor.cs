/*
 * Describes the EpsScannedSchRq element, an LTE scanner measurement with two scanned dimensions:
 * EarfcnPci at index 0 and TimeOffset at index 1. The contract payload holds nullable doubles. The
 * shared instance rebuilds elements from contracts and registers a dB unit limited to -40 to 40.
 * It also splits that range into five adjacent colour bands, from red at the low end to green at
 * the high end.
 */
using System.Collections.Generic;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Scanner)]
    [RadioTechnology(RadioTechnology.LTE)]
    [Description(IEIdentity.EpsScannedSchRq)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Scanned, 0, IEDimension.EarfcnPci)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Scanned, 1, IEDimension.TimeOffset)]
    [ContractType(typeof(InformationElementContract<IDictionary<int, double?>>))]
    public sealed partial class EpsScannedSchRqDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// This is the single shared descriptor, returned by Instance.
        /// </summary>
        static readonly EpsScannedSchRqDescriptor OneAndOnlyInstance = new EpsScannedSchRqDescriptor();

        public static EpsScannedSchRqDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(
            NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast throws InvalidCastException unless the contract carries a dictionary of int
            // to nullable double.
            return new EpsScannedSchRq((InformationElementContract<IDictionary<int, double?>>)contract);
        }

        protected override void OnAddUnits()
        {
            // The limits given here match the ValueRange set in OnPrepareUnit.
            Add(Unit.Db, -40.0, 40.0, UnitOptions.NotSupported);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-40.0, 40.0);
            // The bands run without gaps from -40 to 40, each starting where the last one ends.
            // For example, -20 falls in the orange band from -24 to -19, and -5 falls in the green
            // band.
            unitDescriptor.ValueRange.AddSubRange(-40.0, -24.0, string.Empty, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, string.Empty, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, string.Empty, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, string.Empty, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(-9.0, 40.0, string.Empty, Colors.Green);
        }
    }
}
