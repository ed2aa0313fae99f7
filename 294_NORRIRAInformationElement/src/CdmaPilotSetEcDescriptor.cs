/*
 * Describes the 'Set of Ec' element. Its contract is an array of nullable doubles, exposed through
 * a Double accessor per pilot set. The class registers dBm as the single unit, spanning -160 to 0.
 * It splits that span into five coloured bands for display, from red at the weak end to green at
 * the strong end. It provides one shared instance and rebuilds CdmaPilotSetEc from a contract.
 */
using System;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Descriptor of the 'Set of Ec' information element.
    /// </summary>
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.CdmaPilotSet)]
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [Group(GroupCategory.ServingAndNeighbor)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [Description(InformationElementIdentity.LoggedPilotSetEc)]
    [MiscCategory(MiscCategory.CdmaPilotSets)]
    public sealed partial class CdmaPilotSetEcDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once by the static constructor and shared through Instance.
        /// </summary>
        private static readonly CdmaPilotSetEcDescriptor OneAndOnlyInstance;

        // Methods
        static CdmaPilotSetEcDescriptor()
        {
            OneAndOnlyInstance = new CdmaPilotSetEcDescriptor();
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the nullable double array contract. Any other contract type throws
            // InvalidCastException.
            return new CdmaPilotSetEc((InformationElementContract<Double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Registers dBm, from -160 to 0, as the default visible unit.
            base.Add(Unit.Dbm, -160d, 0d, UnitOptions.Default | UnitOptions.Visible);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Sets the overall range first, matching OnAddUnits. The bands below lie inside it.
            unitDescriptor.ValueRange.Set(-160d, 0d);
            // The five bands are contiguous and together cover -160 to 0: red, orange, yellow,
            // light green, green. For example, -70 falls in the -80 to -60 yellow band. The first
            // four bands share one label text, and the last band uses a different one.
            unitDescriptor.ValueRange.AddSubRange(-160d, -100d, EncodedStrings.Get("", 59047), Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100d, -80d, EncodedStrings.Get("", 59047), Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-80d, -60d, EncodedStrings.Get("", 59047), Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-60d, -40d, EncodedStrings.Get("", 59047), Colors.LightGreen);
            // The top band spans 40 dB, wider than the 20 dB middle bands. Any value above -40
            // shows green.
            unitDescriptor.ValueRange.AddSubRange(-40d, 0d, EncodedStrings.Get("", 54060), Colors.Green);
        }

        // Properties
        public static CdmaPilotSetEcDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
