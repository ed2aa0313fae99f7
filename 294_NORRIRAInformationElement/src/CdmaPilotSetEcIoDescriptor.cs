/*
 * Describes the 'Set of Ec/Io' element. Its contract is an array of nullable doubles, read through
 * a Double accessor per pilot set. The class registers dB as the single unit, over -32 to 0, and
 * divides that range into five coloured display bands. It provides one shared instance and
 * rebuilds CdmaPilotSetEcIo from a contract.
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
    /// Descriptor of the 'Set of Ec/Io' information element.
    /// </summary>
    [ContractType(typeof(InformationElementContract<Double?[]>))]
    [RadioTechnology(RadioTechnology.Evdo)]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [Description(InformationElementIdentity.LoggedPilotSetEcIo)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [Group(GroupCategory.ServingAndNeighbor)]
    [MultiplePropertyAccessor(PropertyAccessorType.Double, InformationElementDimensionIdentity.CdmaPilotSet)]
    [MiscCategory(MiscCategory.CdmaPilotSets)]
    public sealed partial class CdmaPilotSetEcIoDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// Created once by the static constructor and shared through Instance.
        /// </summary>
        private static readonly CdmaPilotSetEcIoDescriptor OneAndOnlyInstance;

        // Methods
        static CdmaPilotSetEcIoDescriptor()
        {
            OneAndOnlyInstance = new CdmaPilotSetEcIoDescriptor();
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Throws InvalidCastException unless the contract is the nullable double array type
            // declared in ContractType.
            return new CdmaPilotSetEcIo((InformationElementContract<Double?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            // Registers dB, from -32 to 0, as the default visible unit.
            base.Add(Unit.Db, -32d, 0d, UnitOptions.Default | UnitOptions.Visible);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Sets the overall range, matching OnAddUnits, before the bands are added.
            unitDescriptor.ValueRange.Set(-32d, 0d);
            // The five bands run without gaps from -32 to 0 and go from red to green as the value
            // rises. For example, -16 falls in the -19 to -14 yellow band. The first four bands
            // share one label text, and the green band uses another.
            unitDescriptor.ValueRange.AddSubRange(-32d, -24d, EncodedStrings.Get("", 59047), Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24d, -19d, EncodedStrings.Get("", 59047), Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19d, -14d, EncodedStrings.Get("", 59047), Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14d, -9d, EncodedStrings.Get("", 59047), Colors.LightGreen);
            // The green band covers -9 to 0, so any value above -9 shows green.
            unitDescriptor.ValueRange.AddSubRange(-9d, 0d, EncodedStrings.Get("", 54060), Colors.Green);
        }

        // Properties
        public static CdmaPilotSetEcIoDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
