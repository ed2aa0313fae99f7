/*
 * Reads the r8 body and the release cause of an RRC Connection Release.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsRrcConnectionRelease
    {
        public static IeRRCConnectionRelease_r8_IEs GetR8(this EpsRrcConnectionRelease msg)
        {
            return msg.Optionalc1 != null ? msg.Optionalc1.OptionalrrcConnectionRelease_r8 : null;
        }

        /// <summary>
        /// Returns spare1 when there is no r8 body, so that value alone does not show whether a
        /// cause was actually decoded.
        /// </summary>
        public static ReleaseCause GetReleaseCause(this EpsRrcConnectionRelease msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
                return r8.releaseCause;
            return ReleaseCause.spare1;
        }

    }
}
