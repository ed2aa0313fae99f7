/*
 * Describes EPS serving cell pathloss as one double per serving cell, in decibels, and exposes one
 * shared descriptor instance that converts contracts into elements. When the unit is prepared, the
 * displayable range is fixed at 40 to 190 dB and split into three colour bands.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.EpsServingCellPathloss)]
    [RadioTechnology(RadioTechnology.Eps)]
    [MiscCategory(MiscCategory.RadioMeasurement)]
    [MultiplePropertyAccessor(PropertyAccessorType.Property, InformationElementDimensionIdentity.ZeroBasedServingCellIndex)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class EpsServingCellPathlossDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The bands in dB are 40 to 80 green, 80 to 110 yellow and 110 to 190 red. Neighbouring
        /// bands share their edges, so 80 and 110 each sit on two of them.
        /// </summary>
        private const double MinLimit = 40.0;
        private const double Threshold1 = 80.0;
        private const double Threshold2 = 110.0;
        private const double MaxLimit = 190.0;

        private static readonly EpsServingCellPathlossDescriptor OneAndOnlyInstance = new EpsServingCellPathlossDescriptor();

        public static EpsServingCellPathlossDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the nullable double array contract, and any other type throws
            // InvalidCastException.
            return new EpsServingCellPathloss((InformationElementContract<double?[]>)contract);
        }

        /// <summary>
        /// Decibel is the only unit registered here, and it carries the sign-convention option.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.Decibel, UnitOptions.SignConvention);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The overall range is set first. The three sub-ranges then cover it from end to end
            // without gaps.
            unitDescriptor.ValueRange.Set(MinLimit, MaxLimit);
            unitDescriptor.ValueRange.AddSubRange(MinLimit, Threshold1, "", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(Threshold1, Threshold2, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(Threshold2, MaxLimit, "", Colors.Red);
        }
    }
}
