/*
 * Describes WcdmaDpcchPowerUplink through one shared instance. It registers a dBm unit from -50 to
 * 33 and sets the same bounds as the value range. It also rebuilds elements from short contracts.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaDpcchPowerUplink)]
    [ContractType(typeof(InformationElementContract<short>))]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MeasurementCategory(MeasurementCategory.Sample)]
    [Group(GroupCategory.NetworkStatus)]
    [MiscCategory(MiscCategory.Other)]
    public sealed partial class WcdmaDpcchPowerUplinkDescriptor : ConcreteInformationElementDescriptor<short> 
    {
        /// <summary>
        /// Initialized once by the static field initializer; every Instance call returns it.
        /// </summary>
        private static readonly WcdmaDpcchPowerUplinkDescriptor OneAndOnlyInstance = new WcdmaDpcchPowerUplinkDescriptor();

        public static WcdmaDpcchPowerUplinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // Must match the InformationElementContract<short> built by
            // WcdmaDpcchPowerUplink.ToContract; any other contract type makes the cast throw
            // InvalidCastException.
            return new WcdmaDpcchPowerUplink((InformationElementContract<short>)informationElementContract);
        }

        protected override void OnAddUnits()
        {
            Add(Unit.DecibelMW, -50, 33, UnitOptions.IgnoreNullValue);
        }

        protected override void OnPrepareUnit(UnitDescriptor<short> unitDescriptor)
        {
            // Repeats the -50 to 33 bounds from OnAddUnits, so editing only one leaves the unit
            // and its value range out of step.
            unitDescriptor.ValueRange.Set(-50, 33);
        }
    }
}
