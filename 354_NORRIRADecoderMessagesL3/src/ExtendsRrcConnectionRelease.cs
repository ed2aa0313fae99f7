/*
 * Extension methods that pull the release cause out of an RRC connection release message, looking
 * first in the optional r3 branch and then in the r4 branch nested under the later-than-r3 branch,
 * and returning null when neither is present.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    public static class ExtendsRrcConnectionRelease
    {
        public static IeRRCConnectionRelease_r3_IEs GetR3(this RrcConnectionRelease msg)
        {
            if (msg.Optionalr3 != null)
            {
                return msg.Optionalr3.rrcConnectionRelease_r3;
            }
            return null;
        }

        public static IeRRCConnectionRelease_r4_IEs GetR4(this RrcConnectionRelease msg)
        {
            if (msg.Optionallater_than_r3 != null && msg.Optionallater_than_r3.Optionalr4 != null)
            {
                return msg.Optionallater_than_r3.Optionalr4.rrcConnectionRelease_r4;
            }
            return null;
        }

        /// <summary>
        /// If the r3 branch is present its cause is returned and the r4 branch is never consulted;
        /// null comes back only when both branches are absent.
        /// </summary>
        public static ReleaseCause? GetReleaseCause(this RrcConnectionRelease msg)
        {
            var r3 = GetR3(msg);
            if (r3 != null)
            {
                return r3.releaseCause;
            }

            var r4 = GetR4(msg);
            if (r4 != null)
            {
                return r4.releaseCause;
            }
            return null;
        }
    }
}
