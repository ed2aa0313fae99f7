/*
 * Adds GetR8, which returns the r8 body of an RRC Connection Reestablishment, or null when the c1
 * choice is absent.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsRrcConnectionReestablishment
    {
        public static IeRRCConnectionReestablishment_r8_IEs GetR8(this EpsRrcConnectionReestablishment msg)
        {
            return msg.Optionalc1 != null ? msg.Optionalc1.OptionalrrcConnectionReestablishment_r8 : null;
        }
    }
}
