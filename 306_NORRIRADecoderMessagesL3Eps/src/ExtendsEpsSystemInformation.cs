/*
 * Adds GetR8, which returns the optional r8 body of a System Information message, or null when it
 * is absent.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsEpsSystemInformation
    {
        public static IeSystemInformation_r8_IEs GetR8(this EpsSystemInformation msg)
        {
            return msg.OptionalsystemInformation_r8;
        }
    }
}
