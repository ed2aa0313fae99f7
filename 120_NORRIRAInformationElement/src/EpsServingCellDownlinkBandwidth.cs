/*
 * Holds the serving cell downlink bandwidth as a list of nullable EpsBandwidth values. It maps a
 * resource block count onto one of six bandwidth members and formats each value through its
 * StringValue extension.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.InformationElement.Internal;

    public sealed partial class EpsServingCellDownlinkBandwidth : InformationElementIReadOnlyListNullableEnum<EpsServingCellDownlinkBandwidth, EpsBandwidth>
    {
        /// <summary>
        /// Returns true for the six counts 6, 15, 25, 50, 75 and 100; for example, 25 sets bw to
        /// R25 and returns true.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1021", Justification = "No better design exists")]
        public static bool ToEnum(byte numberOfResourceBlocks, out EpsBandwidth bw)
        {
            switch (numberOfResourceBlocks)
            {
                case 6:
                    bw = EpsBandwidth.R6;
                    break;
                case 15:
                    bw = EpsBandwidth.R15;
                    break;
                case 25:
                    bw = EpsBandwidth.R25;
                    break;
                case 50:
                    bw = EpsBandwidth.R50;
                    break;
                case 75:
                    bw = EpsBandwidth.R75;
                    break;
                case 100:
                    bw = EpsBandwidth.R100;
                    break;
                // Any other count, such as 10 or 0, still sets bw to R100 but returns false, so
                // callers must check the result before using bw.
                default:
                    bw = EpsBandwidth.R100;
                    return false;
            }

            return true;
        }

        /// <summary>
        /// The unit is ignored; each value is formatted the same way whatever unit is asked for.
        /// </summary>
        protected override string ToString(EpsBandwidth value, Unit unit)
        {
            return value.StringValue();
        }
    }
}
