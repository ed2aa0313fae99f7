/*
 * Extracts the downlink carrier frequency and the T304 timer value from a mobility control info
 * element. It chooses between the base and extended frequency fields and falls back to fixed
 * defaults.
 */
using global::NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsIeMobilityControlInfo
    {
        /// <summary>
        /// The v9e0 frequency is preferred when present. The base carrierFreq is used otherwise.
        /// Earfcn.InvalidValue is returned when neither is present or ie is null.
        /// </summary>
        public static Earfcn GetDownlinkCarrierFrequency(this IeMobilityControlInfo ie)
        {
            if (ie != null)
            {
                // The base frequency is used only when no v9e0 frequency exists. The
                // null-conditional chain treats a missing extension or version block as absent, so
                // the base field is used in that case too.
                if (ie.OptionalcarrierFreq != null && ie.OptionalExtension?.OptionalVersionBlock38?.OptionalcarrierFreq_v9e0 == null)
                {
                    return new Earfcn(ie.OptionalcarrierFreq.dl_CarrierFreq.ARFCN_ValueEUTRA);
                }
                else if (ie.OptionalExtension != null)
                {
                    {
                        var optionalIeMobilityControlInfo = ie.OptionalExtension.OptionalVersionBlock38;
                        if (optionalIeMobilityControlInfo != null)
                        {
                            if (optionalIeMobilityControlInfo.OptionalcarrierFreq_v9e0 != null)
                            {
                                return new Earfcn((int)optionalIeMobilityControlInfo.OptionalcarrierFreq_v9e0.dl_CarrierFreq_v9e0.ARFCN_ValueEUTRA_r9);
                            }
                        }
                    }
                }
            }
            return Earfcn.InvalidValue;
        }

        /// <summary>
        /// Maps the t304 index to its timer value: indexes 0 to 6 give 50, 100, 150, 200, 500, 1000
        /// and 2000.
        /// </summary>
        public static ushort GetTimer304Value(this IeMobilityControlInfo ie)
        {
            var invalidTimerIndexValue = (byte) 0;
            if (ie != null)
            {
                invalidTimerIndexValue = ie.t304;
                switch (invalidTimerIndexValue)
                {
                    case 0:
                        return 50;
                    case 1:
                        return 100;
                    case 3:
                        return 200;
                    case 4:
                        return 500;
                    case 5:
                        return 1000;
                    case 6:
                        return 2000;
                    case 2:
                        return 150;
                }
            }
            // A null ie or any index above 6 falls back to 50, the same as index 0, so callers
            // cannot tell a fallback from a real index 0.
            return 50;
        }
    }
}
