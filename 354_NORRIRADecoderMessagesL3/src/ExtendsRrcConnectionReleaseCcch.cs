/*
 * Extension methods that pull the release branches, release cause, U-RNTI and addressing flag out
 * of a decoded CCCH connection release. GetR3, GetR4 and GetR5 each follow one path of optional
 * fields and return null as soon as a link on that path is absent. GetReleaseCause tries the r3,
 * r4 and r5 groups in that order and reads the cause from the first one present. IsMessageToThisMs
 * reads a flag from the decoder context, not from the message fields.
 */
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Contains helper methods for a decoded rrc connection release on a common transport channel.
    /// </summary>
    public static class ExtendsRrcConnectionReleaseCcch
    {
        public static IeRRCConnectionRelease_CCCH_r3_IEs GetR3(this RrcConnectionReleaseCcch msg)
        {
            return msg.Optionalr3 != null ? msg.Optionalr3.rrcConnectionRelease_CCCH_r3 : null;
        }

        public static IeRRCConnectionRelease_CCCH_r4_IEs GetR4(this RrcConnectionReleaseCcch msg)
        {
            // The r4 group needs both the later-than-r3 branch and its r4 option.
            return msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null
                ? msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_CCCH_r4
                : null;
        }

        public static IeRRCConnectionRelease_CCCH_r5_IEs GetR5(this RrcConnectionReleaseCcch msg)
        {
            // The r5 group sits under the critical extensions of the later-than-r3 branch, so
            // three optional links must all be present.
            return msg.Optionallater_than_r3 != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions != null
                && msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5 != null
                ? msg.Optionallater_than_r3.OptionalcriticalExtensions.Optionalr5.rrcConnectionRelease_CCCH_r5
                : null;
        }

        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "This function is an extension to RrcConnectionSetup, not to DecodedMessage")]
        public static bool IsMessageToThisMs(this RrcConnectionReleaseCcch msg)
        {
            // The result reflects what was stored in the decoder context, not any field of this
            // message.
            return msg.Context.GetInformationElementBoolean(Framework.DecoderContextInformationBoolean.RrcReleaseCcchWasIdentifiedAsAddressedToThisMs, false);
        }

        public static ReleaseCause? GetReleaseCause(this RrcConnectionReleaseCcch msg)
        {
            IeRRCConnectionRelease_CCCH_r3_IEs r3 = msg.GetR3();

            if (r3 != null)
            {
                return r3.rrcConnectionRelease.releaseCause;
            }

            IeRRCConnectionRelease_CCCH_r4_IEs r4 = msg.GetR4();

            if (r4 != null)
            {
                return r4.rrcConnectionRelease.releaseCause;
            }

            IeRRCConnectionRelease_CCCH_r5_IEs r5 = msg.GetR5();

            if (r5 != null)
            {
                // The r5 cause is one level deeper than r3 and r4, under containedType.
                return r5.containedType.rrcConnectionRelease.releaseCause;
            }

            return null;
        }

        public static uint? GetAddressingUrnti(this RrcConnectionReleaseCcch msg)
        {
            if (msg.Optionalr3 != null)
            {
                return RrcExtensions.UrntiHelper.CalculateUrntiValue(msg.Optionalr3.rrcConnectionRelease_CCCH_r3.u_RNTI);
            }

            if (msg.Optionallater_than_r3 != null)
            {
                // This U-RNTI is read from the later-than-r3 branch itself, so it is returned even
                // when neither the r4 nor the r5 group is present.
                return RrcExtensions.UrntiHelper.CalculateUrntiValue(msg.Optionallater_than_r3.u_RNTI);
            }

            return null;
        }
    }
}
