/*
 * Describes EpsRachInitialTxPower as an LTE element in the Other category, with a Double value
 * read through the Value accessor, and holds its single shared instance. It registers decibels as
 * the unit. When that unit is prepared, it sets the overall value range and three coloured
 * sub-ranges.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using DataModel = NORRIRA.DataModel;

    [Domain.Description(IdentityRepository.InformationElementIdentity.EpsRachInitialTxPower)]
    [DataModel.RadioTechnology(IdentityRepository.RadioTechnology.Lte)]
    [Refinement.MiscCategory(Domain.MiscCategory.Other)]
    [Refinement.SinglePropertyAccessor(Domain.PropertyAccessorType.Value)]
    public sealed partial class EpsRachInitialTxPowerDescriptor : Refinement.ConcreteInformationElementDescriptor<Double>
    {
        /// <summary> Instance object of EpsRachInitialTxPower. </summary>
        private static readonly EpsRachInitialTxPowerDescriptor OneAndOnlyInstance = new EpsRachInitialTxPowerDescriptor();

        /// <summary> Gets the one and only instance of the EpsRachInitialTxPower type. </summary>
        public static EpsRachInitialTxPowerDescriptor Instance
        {
            get { return EpsRachInitialTxPowerDescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Decibel is the only unit this descriptor adds, and it uses the default options.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(DataModel.Unit.Decibel, DataModel.UnitOptions.Default);
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<double> unitDescriptor)
        {
            // The overall bounds are -112 to 23, and the three sub-ranges below cover this whole
            // span with no gaps: -112 to 10, 10 to 15, and 15 to 23.
            unitDescriptor.ValueRange.Set(-112, 23);
            // Values from -112 up to 10 fall in the green band.
            unitDescriptor.ValueRange.AddSubRange(-112, 10, "Slider.Green", System.Windows.Media.Colors.Green);
            // The bands meet at 10 and 15. For example, a value of 12 lies in this yellow band,
            // and 20 lies in the red band below.
            unitDescriptor.ValueRange.AddSubRange(10, 15, "Slider.Green", System.Windows.Media.Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(15, 23, "Slider.Red", System.Windows.Media.Colors.Red);
        }
    }
}
