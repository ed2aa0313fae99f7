/*
 * Holds the single shared descriptor for the downlink transport channel identity, indexed by
 * transport channel index. It offers only the Number unit and marks the value range 1 through 32
 * in green.
 */
using System;
using System.Windows.Media;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.TdscdmaTransportChannelIdentityDownlink)]
    [MultiplePropertyAccessor(PropertyAccessorType.IndexNumber, InformationElementDimensionIdentity.TransportChannelIndex)]
    [MiscCategory(MiscCategory.Channel)]
    [RadioTechnology(RadioTechnology.Tdscdma)]
    public sealed partial class TdscdmaTransportChannelIdentityDownlinkDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Created once when the type initializes; callers reach it through Instance.
        /// </summary>
        private static readonly TdscdmaTransportChannelIdentityDownlinkDescriptor OneAndOnlyInstance = new TdscdmaTransportChannelIdentityDownlinkDescriptor();

        public static TdscdmaTransportChannelIdentityDownlinkDescriptor Instance { get { return OneAndOnlyInstance; } }

        protected override void OnAddUnits()
        {
            Add(Unit.Number, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // With this range, a value of 5 falls inside the green range, while 0 and 33 fall
            // outside it.
            unitDescriptor.ValueRange.Set(1, 32, Colors.Green);
        }
    }
}
