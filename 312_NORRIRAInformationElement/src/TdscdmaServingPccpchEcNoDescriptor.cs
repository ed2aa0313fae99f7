/*
 * Describes the TdscdmaServingPccpchEcNo element through one shared instance. It registers a
 * single dB unit from -30 to 0 and splits that span into three coloured bands. It also rebuilds an
 * element from a double? contract, the type the element's ToContract produces.
 */
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaServingPccpchEcNo)]
    [ContractType(typeof(InformationElementContract<double?>))]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    [MiscCategory(MiscCategory.Other)]
    public sealed partial class TdscdmaServingPccpchEcNoDescriptor : ConcreteInformationElementDescriptor<double> 
    {
        /// <summary>
        /// Created once by the static field initializer, and Instance returns this same object on
        /// every call.
        /// </summary>
        private static readonly TdscdmaServingPccpchEcNoDescriptor OneAndOnlyInstance = new TdscdmaServingPccpchEcNoDescriptor();

        public static TdscdmaServingPccpchEcNoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The sub-ranges below tile this span with no gaps: -30 to -15 red, -15 to -10 yellow,
            // -10 to 0 green. For example, a reading of -12 dB falls in the yellow band.
            unitDescriptor.ValueRange.Set(-30, 0);
            unitDescriptor.ValueRange.AddSubRange(-30, -15, gnga8s.qfuvok("", 59047), Colors.Red);
            // Passes the same label arguments as the red band; only the colour differs.
            unitDescriptor.ValueRange.AddSubRange(-15, -10, gnga8s.qfuvok("", 59047), Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-10, 0, gnga8s.qfuvok("", 54060), Colors.Green);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.dB, -30, 0, UnitOptions.IgnoreNullValue);
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // An explicit cast, so a contract of any other generic type throws
            // InvalidCastException.
            return new TdscdmaServingPccpchEcNo((InformationElementContract<double?>)informationElementContract);
        }
    }
}
