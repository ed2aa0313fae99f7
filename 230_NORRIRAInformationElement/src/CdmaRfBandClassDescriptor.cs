/*
 * Describes the CdmaRfBandClass element to the framework through attributes that tag it as a
 * non-series event for CDMA and EVDO. It exposes one shared instance and gives the element one
 * simple unit that accepts byte values 0 to 17.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// IE Desciptor
    /// </summary>
    [MeasurementCategory(MeasurementCategory.NoSeries)]
    [Group(GroupCategory.NotApplicable)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Events | MiscCategory.NetworkInfo | MiscCategory.StateTransition)]
    [Description(InformationElementIdentity.A_RF_BAND_42)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Evdo)]
    public sealed partial class CdmaRfBandClassDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Built once when the type is initialized; Instance returns this object, so all callers
        /// share it.
        /// </summary>
        private static readonly CdmaRfBandClassDescriptor OneAndOnlyInstance = new CdmaRfBandClassDescriptor();

        public static CdmaRfBandClassDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // These bounds match the value range set in OnPrepareUnit; change both together.
            Add(Unit.Simple, 0, 17, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 17);
        }
    }
}
