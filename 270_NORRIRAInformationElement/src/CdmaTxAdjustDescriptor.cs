/*
 * Describes CdmaTxAdjust as a short element with one unit-less, user-selectable unit bounded -128
 * to 127. OnPrepareUnit applies those bounds and splits them into five colored, labeled bands. A
 * single descriptor is shared through Instance.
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
    [Description(InformationElementIdentity.CdmaTxAdjust)]
    [MiscCategory(MiscCategory.L3Observed)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.String)]
    public sealed partial class CdmaTxAdjustDescriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Built once by the static initializer and returned by Instance.
        /// </summary>
        private static readonly CdmaTxAdjustDescriptor OneAndOnlyInstance = new CdmaTxAdjustDescriptor();

        public static CdmaTxAdjustDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            // The limits match those set in OnPrepareUnit.
            this.Add(Unit.None, (short)-128, (short)127, UnitOptions.UpdateView | UnitOptions.IsUserSelectable);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((short)-128, (short)127);
            // Each band starts where the previous one ends, so the five bands cover -128 to 127
            // without gaps. For example, -100 lies in this red band and 30 in the light green one.
            unitDescriptor.ValueRange.AddSubRange((short)-128, (short)-75, "Disastrous", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange((short)-75, (short)-25, "Bad", Colors.Orange);
            unitDescriptor.ValueRange.AddSubRange((short)-25, (short)25, "Poor", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange((short)25, (short)75, "Fair", Colors.LightGreen);
            // This top band spans 52 values; the three middle bands span 50 each.
            unitDescriptor.ValueRange.AddSubRange((short)75, (short)127, "Excellent", Colors.Green);
        }
    }
}
