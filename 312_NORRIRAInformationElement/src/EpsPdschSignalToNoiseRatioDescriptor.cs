/*
 * Describes the PDSCH signal-to-noise element as an EPS radio value in decibels, with min, max and
 * average accessors for each statistics provider instance. OnAddUnits registers the decibel unit
 * over -20 to +30. OnPrepareUnit sets the same range on the unit's value range and splits it into
 * five coloured quality bands. FromContract rebuilds the element from an array of nullable
 * doubles.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Windows.Media;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.EpsPdschSignalToNoiseRatio)]
    [MiscCategory(MiscCategory.Radio)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MultiplePropertyAccessor(PropertyAccessorType.MinMaxAvg, InformationElementDimensionIdentity.StatisticsProviderInstanceIdentity)]
    [ContractType(typeof(InformationElementContract<Nullable<double>[]>))]
    public sealed partial class EpsPdschSignalToNoiseRatioDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once at type initialisation, so every caller of Instance shares this descriptor.
        /// </summary>
        private static readonly EpsPdschSignalToNoiseRatioDescriptor OneAndOnlyInstance =
            new EpsPdschSignalToNoiseRatioDescriptor();

        public static EpsPdschSignalToNoiseRatioDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #region Methods

        protected override void OnAddUnits()
        {
            // These limits match the value range set in OnPrepareUnit, and a change to one should
            // be made to both.
            Add(Unit.Decibel, -20.0, +30.0, UnitOptions.RoundTrip);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The bands below meet end to end from -20 to +30 with no gaps. For example, 6.5 dB
            // falls in the 5 to 8 band, labelled Poor and shown yellow.
            unitDescriptor.ValueRange.Set(-20.0, +30.0);

            unitDescriptor.ValueRange.AddSubRange(-20.0, +0.0, InformationElementResources.Colors.Failed, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(+0.0, +5.0, InformationElementResources.Colors.Abysmal, Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(+5.0, +8.0, InformationElementResources.Colors.Poor, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(+8.0, +15.0, InformationElementResources.Colors.Medium, Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(+15.0, +30.0, InformationElementResources.Colors.Good, Colors.Green);
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast throws unless the contract carries the nullable double array named in the
            // ContractType attribute.
            return new EpsPdschSignalToNoiseRatio((InformationElementContract<Nullable<double>[]>)informationElementContract);
        }

        #endregion Methods
    }
}
