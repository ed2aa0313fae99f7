/*
 * Describes uplink interference with a short contract and an average single-property accessor. It
 * derives directly from ConcreteInformationElementDescriptor<Int16> and so defines its own units.
 * OnAddUnits registers the abstract unit with bounds -110 to -70, and OnPrepareUnit splits that
 * unit's value range into two coloured bands.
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
    [ContractType(typeof(InformationElementContract<Int16>))]
    [MeasurementCategory(MeasurementCategory.Radio)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [MiscCategory(MiscCategory.ActiveSetPerKPIs)]
    [Group(GroupCategory.Common)]
    [Description(InformationElementIdentity.WcdmaServingCellUplinkInterference)]
    [SinglePropertyAccessor(PropertyAccessorType.Average)]
    public sealed partial class WcdmaServingCellUplinkInterferenceDescriptor : ConcreteInformationElementDescriptor<Int16>
    {
        /// <summary>
        /// Built once by the static initializer and shared through Instance.
        /// </summary>
        private static readonly WcdmaServingCellUplinkInterferenceDescriptor OneAndOnlyInstance = new WcdmaServingCellUplinkInterferenceDescriptor();

        public static WcdmaServingCellUplinkInterferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return new WcdmaServingCellUplinkInterference((InformationElementContract<Int16>)informationElementContract);
        }

        protected sealed override void OnAddUnits()
        {
            // The same bounds are repeated in OnPrepareUnit, so changing one pair without the
            // other leaves them out of step.
            Add(Unit.Abstract, -110, -70, UnitOptions.SetaAndRange);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-110, -70);
            // Values from -110 to -90 show green and values from -90 to -70 show red, so -100 is
            // green and -80 is red; which band takes -90 itself is left to AddSubRange.
            unitDescriptor.ValueRange.AddSubRange(-110, -90, string.Empty, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(-90, -70, string.Empty, Colors.Red);
        }
    }
}
