/*
 * Adds GetR8 for RRC Connection Setup, which yields the r8 body held in the c1 choice, or null
 * when c1 is absent.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsRrcConnectionSetup
    {
        public static IeRRCConnectionSetup_r8_IEs GetR8(this EpsRrcConnectionSetup msg)
        {
            if (msg.Optionalc1 != null)
            {
                return msg.Optionalc1.OptionalrrcConnectionSetup_r8;
            }
            return null;
        }
    }
}
