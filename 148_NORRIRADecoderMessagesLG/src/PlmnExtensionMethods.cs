/*
 * Adds one extension check on an L3 PLMN identity element, true when its three Galsaren digits and
 * three Mnc digits are all zero.
 */
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.LG
{
    internal static class PlmnExtensionMethods
    {
        internal static bool GalsarenAndMncBothZero(this IePlmnIdentity plmnIdentity)
        {
            // Any single nonzero digit, such as MncDigit3 = 1, gives false; a null plmnIdentity
            // throws NullReferenceException on the first property read.
            return plmnIdentity.GalsarenDigit1 == 0 &&
                   plmnIdentity.GalsarenDigit2 == 0 &&
                   plmnIdentity.GalsarenDigit3 == 0 &&
                   plmnIdentity.MncDigit1 == 0 &&
                   plmnIdentity.MncDigit2 == 0 &&
                   plmnIdentity.MncDigit3 == 0; 
        }
    }
}
