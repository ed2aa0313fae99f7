/*
 * Single shared descriptor for EpsScannedSchCinr, declared as an Eps scanner element whose
 * dictionary contract is read in two dimensions, with index 0 as aggregation and index 1 as
 * individual values. It registers dB as the preferred native unit over -40 to 60 and, when a unit
 * is prepared, splits that same span into five colored sub-ranges. FromContract casts to the
 * dictionary contract and builds the element from it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Eps)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Value,
        0,
        InformationElementDimensionIdentity.Aggregation)]
    [MultidimensionalPropertyAccessor(
        PropertyAccessorType.Value,
        1,
        InformationElementDimensionIdentity.Individual)]
    [ContractType(typeof(InformationElementContract<IDictionary<Int32, Double?>>))]
    [Description(InformationElementIdentity.EpsScannedSchCinr)]
    [MeasurementCategory(MeasurementCategory.Scanner)]
    public sealed partial class EpsScannedSchCinrDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        public static EpsScannedSchCinrDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsScannedSchCinr((InformationElementContract<IDictionary<Int32, Double?>>)contract);
        }

        protected sealed override void OnAddUnits()
        {
            // Registers dB with the bounds -40 to 60, marked both preferred and native.
            Add(Unit.Db, -40d, 60d, UnitOptions.Preferred | UnitOptions.Native);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // These bounds repeat the ones passed to Add in OnAddUnits, so the two places need to
            // change together.
            unitDescriptor.ValueRange.Set(-40d, 60d);

            // The sub-ranges cover the span without gaps: -40 to 0 red, 0 to 5 orange, 5 to 8
            // yellow, 8 to 15 light green and 15 to 60 green, so a value of 20 dB lands in the
            // green range.
            unitDescriptor.ValueRange.AddSubRange(-40d, 0d, "Info.KaseSessionColorRed.Label", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(0d, 5d, "Info.KaseSessionColorOrange.Label", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(5d, 8d, "Info.KaseSessionColorYellow.Label", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(8d, 15d, "Info.KaseSessionColorLightGreen.Label", Colors.LightGreen);
            unitDescriptor.ValueRange.AddSubRange(15d, 60d, "Info.KaseSessionColorGreen.Label", Colors.Green);
        }

        /// <summary>
        /// Created once on first use of the type; Instance returns this object every time.
        /// </summary>
        private static readonly EpsScannedSchCinrDescriptor OneAndOnlyInstance =
            new EpsScannedSchCinrDescriptor();
    }
}
