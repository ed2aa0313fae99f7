/*
 * Describes CdmaTxOpenLoopPower as a short element with one unit-less, user-selectable unit
 * bounded -127 to 36. OnPrepareUnit sets those bounds and divides them into five labeled bands
 * colored red through green. The descriptor is a single instance reached through Instance.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Media;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "Code is generated")]
    [Description(InformationElementIdentity.CdmaTxOpenLoopPower)]
    [MiscCategory(MiscCategory.L3Observed)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    public sealed partial class CdmaTxOpenLoopPowerDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// The static initializer creates this instance on first use; every Instance call returns
        /// it.
        /// </summary>
        private static readonly CdmaTxOpenLoopPowerDescriptor OneAndOnlyInstance = new CdmaTxOpenLoopPowerDescriptor();

        public static CdmaTxOpenLoopPowerDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // Same limits as the value range set in OnPrepareUnit.
            this.Add(Unit.None, (short)-127, (short)36, UnitOptions.UpdateView | UnitOptions.IsUserSelectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)-127, (short)36);
            // The bands share their end points and run contiguously from -127 to 36. For example,
            // -45 falls in the yellow band from -60 to -30.
            unitDescriptor.ValueRange.AddSubRange((short)-127, (short)-90, "Disastrous", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange((short)-90, (short)-60, "Bad", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange((short)-60, (short)-30, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange((short)-30, (short)0, "Fair", Colors.LightGreen);
            // Non-negative values up to 36 form the green top band.
            unitDescriptor.ValueRange.AddSubRange((short)0, (short)36, "Excellent", Colors.Green);
        }
    }
}
