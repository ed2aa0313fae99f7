/*
 * Describes a percentage information element through a single shared descriptor whose 0 to 100
 * range is split into green, yellow and red bands.
 */
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    ///     Defines a description for information element <see cref="HspaUplinkRetransmissionRateDescriptor" />
    /// </summary>
    [Description(InformationElementIdentity.HspaUplinkRetransmissionRate)]
    [RadioTechnology(RadioTechnology.Hspa)]
    [GroupAttribute(GroupCategory.UserPlane)]
    [MeasurementCategory(MeasurementCategory.Periodic)]
    [MiscCategory(MiscCategory.Test)]
    [SinglePropertyAccessor(PropertyAccessorType.Min | PropertyAccessorType.Avg | PropertyAccessorType.Max)]
    public sealed partial class HspaUplinkRetransmissionRateDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Built once at type initialisation, and Instance always returns this object.
        /// </summary>
        private static readonly HspaUplinkRetransmissionRateDescriptor OneAndOnlyInstance = new HspaUplinkRetransmissionRateDescriptor();

        public static HspaUplinkRetransmissionRateDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 100);
            // Adjacent bands meet at 20 and 50, so 10 falls in green, 35 in yellow and 75 in red.
            // The owner of ValueRange decides where a value exactly on a boundary lands.
            unitDescriptor.ValueRange.AddSubRange(0, 20, "", Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, "", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, "", Colors.Red);
        }
    }
}
