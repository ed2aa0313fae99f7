/*
 * Singleton descriptor for the serving-cell RS signal-to-noise ratio element. It registers a
 * decibel unit bounded from -40 to 60. When a unit descriptor is prepared, it sets the same bounds
 * and splits them into five colored bands. FromContract turns an incoming contract whose payload
 * is a nullable double array into the element.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    using DataModel;

    using IdentityRepository;

    using Refinement;

    using Colors = System.Windows.Media.Colors;

    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Description(InformationElementIdentity.EpsServingCellRsSignalToNoiseRatio)]
    [MiscCategory(MiscCategory.EpsLteMeasurement)]
    [MultiplePropertyAccessor(PropertyAccessorType.Value, InformationElementDimensionIdentity.EpsResourceBlockIndex)]
    [RadioTechnology(RadioTechnology.EpsLong)]
    public sealed partial class EpsServingCellRsSignalToNoiseRatioDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once by the static constructor and handed out through Instance.
        /// </summary>
        private static readonly EpsServingCellRsSignalToNoiseRatioDescriptor OneAndOnlyInstance;

        static EpsServingCellRsSignalToNoiseRatioDescriptor()
        {
            EpsServingCellRsSignalToNoiseRatioDescriptor.OneAndOnlyInstance = new EpsServingCellRsSignalToNoiseRatioDescriptor();
        }

        public static EpsServingCellRsSignalToNoiseRatioDescriptor Instance
        {
            get
            {
                return EpsServingCellRsSignalToNoiseRatioDescriptor.OneAndOnlyInstance;
            }
        }

        protected override void OnAddUnits()
        {
            // These bounds must match the ones set in OnPrepareUnit; changing one without the
            // other leaves the unit and its colored range disagreeing.
            this.Add(Unit.Decibel, -40.0, 60.0, UnitOptions.Floor | UnitOptions.Ceil);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-40.0, 60.0);
            // The bands run from -40 up to 60 with no gaps, each one ending where the next starts;
            // for example, a reading of 10 dB lies in the 8 to 15 light-green band.
            unitDescriptor.ValueRange.AddSubRange(-40.0, 0.0, "", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(0.0, 5.0, "", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(5.0, 8.0, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(8.0, 15.0, "", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(15.0, 60.0, "", Colors.Green);
        }
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException if the contract is not the double?[] form
            // declared in the ContractType attribute.
            return new EpsServingCellRsSignalToNoiseRatio((InformationElementContract<double?[]>)informationElementContract);
        }
    }
}
