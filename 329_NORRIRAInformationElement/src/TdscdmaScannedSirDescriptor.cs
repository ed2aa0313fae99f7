/*
 * Describes the TDSCDMA scanned SIR measurement. Its attributes average the values over network
 * and time and name the dictionary contract. FromContract rebuilds the element from that contract.
 * The descriptor registers a single dB unit and splits its -20 to 20 range into three coloured
 * quality bands.
 */
namespace NORRIRA.InformationElement
{

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Average, 0, InformationElementDimensionIdentity.Network)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Average, 1, InformationElementDimensionIdentity.Time)]
    [Description(IE.TdscdmaScannedSir)]
    [Refinement.Contract.ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, double>>))]
    
    public sealed partial class TdscdmaScannedSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The static readonly field is built once when the type initialises, and Instance always
        /// returns that same object.
        /// </summary>
        private static readonly TdscdmaScannedSirDescriptor OneAndOnlyInstance = new TdscdmaScannedSirDescriptor();

        public static TdscdmaScannedSirDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast assumes a contract of the dictionary type named in the ContractType
            // attribute. Any other contract throws InvalidCastException here.
            return new TdscdmaScannedSir((InformationElementContract<System.Collections.Generic.IDictionary<int, double>>)contract);
        }

        protected override void OnAddUnits()
        {
            // These bounds must match the ValueRange.Set call in OnPrepareUnit.
            this.Add(Unit.Db, -20, 20, UnitOptions.HasNativeNumeric);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20, 20);
            // Readings from -20 to -10 dB show red and readings from -10 to 10 show yellow, and
            // both bands carry the not-ok label. For example, 5 dB falls in the yellow band and 15
            // dB in the green, good band. The values -10 and 10 are limits of two neighbouring
            // bands.
            unitDescriptor.ValueRange.AddSubRange(-20, -10, LocalizedStringAsImage.MeasurementQualityNotOk, System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10, 10, LocalizedStringAsImage.MeasurementQualityNotOk, System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(10, 20, LocalizedStringAsImage.MeasurementQualityGood, System.Windows.Media.Colors.Green);
        }
    } 
}
