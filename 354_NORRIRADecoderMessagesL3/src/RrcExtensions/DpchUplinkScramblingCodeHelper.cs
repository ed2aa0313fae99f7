namespace NORRIRA.Decoder.Messages.L3.RrcExtensions
{
    /// <summary>
    /// Shared uplink scrambling code extraction logic.
    /// </summary>
    internal static class DpchUplinkScramblingCodeHelper
    {
        /// <summary>
        /// Null marks a DPCH info that was present but carried no FDD branch, so no uplink code can
        /// be read from it.
        /// </summary>
        internal static readonly int? InvalidScramblingCode = null;
        /// <summary>
        /// int.MinValue marks an absent IE, so callers can tell "not signalled" apart from "no FDD
        /// code" without a second flag.
        /// </summary>
        internal static readonly int? UnspecifiedScramblingCode = int.MinValue;

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirement IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirement ie)
        {
            // A null container is reported as unspecified rather than invalid, the same as a
            // missing DPCH info inside it.
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirementWithCPCH_SetID IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirementWithCPCH_SetID ie)
        {
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirement_r4 IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirement_r4 ie)
        {
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirementWithCPCH_SetID_r4 IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirementWithCPCH_SetID_r4 ie)
        {
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirement_r5 IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirement_r5 ie)
        {
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the uplink scrambling code from an IeUL_ChannelRequirementWithCPCH_SetID_r5 IE group.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_ChannelRequirementWithCPCH_SetID_r5 ie)
        {
            return ie != null ? GetUplinkScramblingCode(ie.Optionalul_DPCH_Info) : UnspecifiedScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            // Only the FDD branch holds an uplink scrambling code here. Any other branch falls
            // through to the invalid result.
            if (uplinkDpchInfo.Optionalfdd != null)
            {
                // The FDD scramblingCode group is dereferenced without a null check, so it must be
                // present whenever Optionalfdd is.
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info_r4.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info_r4 uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            if (uplinkDpchInfo.Optionalfdd != null)
            {
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info_r5.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info_r5 uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            if (uplinkDpchInfo.Optionalfdd != null)
            {
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info_r6.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info_r6 uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            if (uplinkDpchInfo.Optionalfdd != null)
            {
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info_r7.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info_r7 uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            if (uplinkDpchInfo.Optionalfdd != null)
            {
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }

        /// <summary>
        /// Extracts the scrambling code (SC) of the uplink DPCH from IeUL_DPCH_Info_r11.
        /// </summary>
        internal static int? GetUplinkScramblingCode(this IeUL_DPCH_Info_r11 uplinkDpchInfo)
        {
            if (uplinkDpchInfo == null)
            {
                return UnspecifiedScramblingCode;
            }

            if (uplinkDpchInfo.Optionalfdd != null)
            {
                return (int)uplinkDpchInfo.Optionalfdd.scramblingCode.UL_ScramblingCode;
            }

            return InvalidScramblingCode;
        }
    }
}
