/*
 * Describes the active-set EcIo element in decibels as one shared instance, and rebuilds elements
 * from contracts that carry arrays of nullable doubles. Its single unit covers -32 to 0 dB, which
 * OnPrepareUnit splits into five colored bands. The same limits and bands appear in the sum
 * descriptor.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Group(GroupCategory.None)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [RadioTechnology(RadioTechnology.CdmaEvdo)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    [MiscCategory(MiscCategory.FileCount)]
    [Description(InformationElementIdentity.CdmaActiveSetEcio)]
    [MultiplePropertyAccessor(PropertyAccessorType.Decibel, InformationElementDimensionIdentity.CdmaEvdoActiveSet)]
    [ContractType(typeof(InformationElementContract<double?[]>))]
    public sealed partial class CdmaActiveSetEcIoDescriptor : ConcreteInformationElementDescriptor<double>
    {
        #region Singleton

        private static readonly CdmaActiveSetEcIoDescriptor OneAndOnlyInstance = new CdmaActiveSetEcIoDescriptor();

        public static CdmaActiveSetEcIoDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Overrides of ConcreteInformationElementDescriptor<double>

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // From the bottom, the bands are 8, 5, 5, 5 and 9 dB wide; a reading of -20 lies in
            // orange and -10 in light green.
            unitDescriptor.ValueRange.Set(-32.0, 0.0);

            unitDescriptor.ValueRange.AddSubRange(-32.0, -24.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-24.0, -19.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange(-19.0, -14.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-14.0, -9.0, "{bfb9ae61-8360-45e8-9232-8bb339c43f3a}", Colors.LightGreen);
            // Only this top band uses the second key string.
            unitDescriptor.ValueRange.AddSubRange(-9.0, 0.0, "{e3d4809f-3884-46ce-9a01-1f40d0d73a34}", Colors.Green);
        }

        protected override void OnAddUnits()
        {
            // These limits must stay equal to those set in OnPrepareUnit.
            base.Add(Unit.Decibel, -32.0, 0.0, UnitOptions.Send | UnitOptions.Display);
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Throws InvalidCastException when given a contract of any type other than the one in
            // the ContractType attribute.
            return new CdmaActiveSetEcIo((InformationElementContract<double?[]>)informationElementContract);
        }

        #endregion
    }
}
