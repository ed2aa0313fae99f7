/*
 * Describes the uplink MAC queue identity element as byte values and exposes one shared descriptor
 * instance. It registers the scanner unit with limits 0 to 127, flagged as both low and high
 * priority. OnPrepareUnit sets the unit's value range to the same limits.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MultiplePropertyAccessor(PropertyAccessorType.MessageListElement, InformationElementDimensionIdentity.MacQueueIdentity)]
    [Description(IdentityRepository.InformationElementIdentity.HspaMacQueueIdentityUplink)]
    [RadioTechnology(RadioTechnology.WcdmaHspa)]
    [MeasurementCategory(MeasurementCategory.LayerOne)]
    [MiscCategory(MiscCategory.Numeric)]
    [Group(GroupCategory.Full)]
    public sealed partial class HspaMacQueueIdentityUplinkDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly HspaMacQueueIdentityUplinkDescriptor OneAndOnlyInstance = new HspaMacQueueIdentityUplinkDescriptor();

        public static HspaMacQueueIdentityUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // These limits match those in OnPrepareUnit, so a change to the range has to be made
            // in both places.
            Add(Unit.ScannerUnit, (byte)0, (byte)127, UnitOptions.LowPriority | UnitOptions.HighPriority);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Bytes from 128 to 254 pass the element's own validity check but lie outside this
            // range.
            unitDescriptor.ValueRange.Set((byte)0, (byte)127);
        }
    }
}
