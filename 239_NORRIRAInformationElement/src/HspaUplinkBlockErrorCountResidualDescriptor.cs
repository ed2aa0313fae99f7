/*
 * Registers the residual uplink block error count element for WCDMA HSPA with a single-value
 * accessor and byte values, and exposes one shared descriptor. OnAddUnits adds a hidden Unit.None
 * with bounds 0 and 100. OnPrepareUnit sets the same 0–100 value range, without any colour bands.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [InformationElement(InformationElementIdentity.HspaUplinkBlockErrorCountResidual,
        RadioTechnology = RadioTechnology.WcdmaHspa,
        MeasurementCategory = MeasurementCategory.Radio,
        MiscCategory = MiscCategory.Hsdpa,
        Group = GroupCategory.Data)]
    [PropertyAccessor(PropertyAccessorType.Single)]
    [UnitSet(typeof(Unit))]
    public sealed class HspaUplinkBlockErrorCountResidualDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Assigned once by the static constructor; the private constructor means Instance is the
        /// only way to reach a descriptor.
        /// </summary>
        private static readonly HspaUplinkBlockErrorCountResidualDescriptor OneAndOnlyInstance;

        static HspaUplinkBlockErrorCountResidualDescriptor()
        {
            OneAndOnlyInstance = new HspaUplinkBlockErrorCountResidualDescriptor();
        }

        private HspaUplinkBlockErrorCountResidualDescriptor()
        {
        }

        public static HspaUplinkBlockErrorCountResidualDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.None, 0, 100, UnitOptions.Hidden);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }
}
