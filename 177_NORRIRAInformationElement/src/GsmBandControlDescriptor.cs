/*
 * Holds the single descriptor for GsmBandControl, a GSM control element in the MS_Control group
 * with a MobileBehaviorModified value. It declares a byte contract and rebuilds elements from it
 * in FromContract. OnAddUnits registers the default unit with range 0 to 2, marked as the default
 * and allowing unit conversion. OnPrepareUnit sets the same 0 to 2 value range, matching the clamp
 * in GsmBandControl.ToContract.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Forced GSM Band parameter measurement.
    /// </summary>
    [ContractType(typeof(InformationElementContract<byte>))]
    [Description(InformationElementIdentity.GsmBandControl)]
    [MeasurementCategory(DataModel.MeasurementCategory.RadioPhyMsg)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueProperty)]
    [Group(GroupCategory.MS_Control)]
    [MiscCategory(MiscCategory.Control)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [ContainedEnumeration(typeof(MobileBehaviorModified))]
    public sealed partial class GsmBandControlDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly GsmBandControlDescriptor OneAndOnlyInstance;

        public static GsmBandControlDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast expects the byte contract from GsmBandControl.ToContract. Any other
            // contract type throws InvalidCastException.
            return new GsmBandControl((InformationElementContract<byte>)contract);
        }
        protected override void OnAddUnits()
        {
            base.Add(Unit.Default, 0, 2, UnitOptions.IsDefault | UnitOptions.AllowUnitConversion);
        }
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // The range is kept equal to the one given in OnAddUnits, so both places describe 0 to
            // 2.
            unitDescriptor.ValueRange.Set(0, 2);
        }
        static GsmBandControlDescriptor()
        {
            OneAndOnlyInstance = new GsmBandControlDescriptor();
        }
    }
}
