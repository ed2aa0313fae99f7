/*
 * Declares two singleton descriptors for percentage information elements, each tied by attributes
 * to an identity, HSPA technology and the UMTS radio link group. Each overrides OnPrepareUnit to
 * set the value range to 0–100 and split it into three bands that meet at 20 and 50, and each band
 * is given two colors. The two descriptors share the band edges and the first colors but reverse
 * the second color, so a low NACK rate shows Green while a low new-transmission rate shows Red.
 */
using System.Windows.Media;

using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

#pragma warning disable 50000, 50002, 50003, 50004, 50005, 50014, 50016, 50017 // Refinement: Purpose: Generated code - must not be altered. [PGen!1,2]

namespace NORRIRA.InformationElement
{
    #region HspaUplinkHichNackRateDescriptor

    [Description(InformationElementIdentity.HspaUplinkHichNackRate)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueGetOnly)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.None)]
    [RadioTechnology(RadioTechnology.HSPA)]
    [Group(GroupCategory.UmtsRadiolink)]
    public sealed partial class HspaUplinkHichNackRateDescriptor : PercentageDescriptorBase
    {
        public static HspaUplinkHichNackRateDescriptor Instance { get { return OneAndOnlyInstance; } }
        /// <summary>
        /// Built once during type initialization; Instance returns this same object on every call,
        /// so all callers share one descriptor.
        /// </summary>
        private static readonly HspaUplinkHichNackRateDescriptor OneAndOnlyInstance = new HspaUplinkHichNackRateDescriptor();

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 100.0); // This is the valid resulting range after a conversion, for a percentage we use the same for all units.)

            // The second colors run Green, Yellow, Red as the rate rises; for example 35 lies
            // between 20 and 50 and gets Yellow.
            unitDescriptor.ValueRange.AddSubRange(0, 20, HtmlColorDefinitions.DarkRed, Colors.Green);
            unitDescriptor.ValueRange.AddSubRange(20, 50, HtmlColorDefinitions.DarkRed, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, HtmlColorDefinitions.Brown, Colors.Red);
        }
    }

    #endregion

    #region HspaUplinkNewTransmissionRateDescriptor

    [Description(InformationElementIdentity.HspaUplinkNewTransmissionRate)]
    [SinglePropertyAccessor(PropertyAccessorType.ValueGetOnly)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.None)]
    [RadioTechnology(RadioTechnology.HSPA)]
    [Group(GroupCategory.UmtsRadiolink)]
    public sealed partial class HspaUplinkNewTransmissionRateDescriptor : PercentageDescriptorBase
    {
        public static HspaUplinkNewTransmissionRateDescriptor Instance { get { return OneAndOnlyInstance; } }
        private static readonly HspaUplinkNewTransmissionRateDescriptor OneAndOnlyInstance = new HspaUplinkNewTransmissionRateDescriptor();

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 100.0); // This is the valid resulting range after a conversion, for a percentage we use the same for all units.)

            // The second colors reverse the NACK descriptor's: 10 falls in the 0–20 band and gets
            // Red, while 75 gets Green.
            unitDescriptor.ValueRange.AddSubRange(0, 20, HtmlColorDefinitions.DarkRed, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(20, 50, HtmlColorDefinitions.DarkRed, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(50, 100, HtmlColorDefinitions.Brown, Colors.Green);
        }
    }

    #endregion
}
