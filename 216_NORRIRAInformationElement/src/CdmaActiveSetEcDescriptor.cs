/*
 * Describes the active-set element with values in dBm as one shared instance, and rebuilds
 * elements from contracts that carry arrays of nullable doubles. Its single unit spans -160 to 0
 * dBm. The prepared range splits that span into five colored bands, from red at the weak end to
 * green at the strong end.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [Description(InformationElementIdentity.CdmaActiveSetEcioThenEcThenPn)]
    [MultiplePropertyAccessor(PropertyAccessorType.Decibel, InformationElementDimensionIdentity.CdmaEvdoActiveSet)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [Group(GroupCategory.None)]
    [MiscCategory(MiscCategory.FileCount)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    public sealed partial class CdmaActiveSetEcDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton

        private static readonly CdmaActiveSetEcDescriptor OneAndOnlyInstance = new CdmaActiveSetEcDescriptor();

        public static CdmaActiveSetEcDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Overrides of ConcreteInformationElementDescriptor<double>

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast matches the contract type named in the ContractType attribute; a contract
            // of any other type throws InvalidCastException.
            return new CdmaActiveSetEc((InformationElementContract<double?[]>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            // Keep these limits equal to the range set in OnPrepareUnit.
            base.Add(Unit.Dbm, -160.0, 0.0, UnitOptions.Send | UnitOptions.Display);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-160.0, 0.0);

            // From the bottom, the bands are 60, 20, 20, 20 and 40 dBm wide; a reading of -85
            // falls in the orange band and -50 in light green.
            unitDescriptor.ValueRange.AddSubRange(-160.0, -100.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-100.0, -80.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-80.0, -60.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-60.0, -40.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.LightGreen);
            // The top band passes a different key string than the four bands below it.
            unitDescriptor.ValueRange.AddSubRange(-40.0, 0.0, "{e3d4809f-3884-46ce-9a01-1f40d0d73a34}", Colors.Green);
        }

        #endregion
    }
}
