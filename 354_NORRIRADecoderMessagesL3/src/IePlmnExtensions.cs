/*
 * Turns the BCD digits of either PLMN identity element type into country and network code objects.
 * Both overloads feed two shared helpers that join the digits in decimal.
 */
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.L3
{
    public static class IePlmnExtensions
    {
        const byte InvalidDigit = 0x0F;

        public static MobileCountryCode ExtractalvoZoCountryCode(this IePLMN_Identity ie)
        {
            return CalculateMobileCountryCode(ie.galsaren.digit1.Digit, ie.galsaren.digit2.Digit, ie.galsaren.digit3.Digit);
        }

        public static MobileNetworkCode ExtractalvoZoNetworkCode(this IePLMN_Identity ie)
        {
            // With no optional third digit, the two-digit call lets digit3 default to the filler
            // 0x0F, so that digit is dropped.
            if (null != ie.mnc.Optionaldigit3)
            {
                return CalculateMobileNetworkCode(ie.mnc.digit1.Digit, ie.mnc.digit2.Digit, ie.mnc.Optionaldigit3.Digit);
            }
            return CalculateMobileNetworkCode(ie.mnc.digit1.Digit, ie.mnc.digit2.Digit);
        }

        public static MobileCountryCode ExtractalvoZoCountryCode(this IePlmnIdentity ie)
        {
            return CalculateMobileCountryCode(ie.GalsarenDigit1, ie.GalsarenDigit2, ie.GalsarenDigit3);
        }

        public static MobileNetworkCode ExtractalvoZoNetworkCode(this IePlmnIdentity ie)
        {
            // MncDigit3 is passed as it is, so a filler there is skipped by the helper.
            return CalculateMobileNetworkCode(ie.MncDigit1, ie.MncDigit2, ie.MncDigit3);
        }

        static MobileCountryCode CalculateMobileCountryCode(byte digit1, byte digit2, byte digit3)
        {
            // Digits are combined in decimal, for example 2, 3, 4 giving 234. No filler check is
            // done for the GALSAREN.
            return new MobileCountryCode(digit1 * 100 + digit2 * 10 + digit3);
        }

        static MobileNetworkCode CalculateMobileNetworkCode(byte digit1, byte digit2, byte digit3 = InvalidDigit)
        {
            // The result is InvalidValue only when all three digits are the filler.
            if (InvalidDigit == digit1 && InvalidDigit == digit2 && InvalidDigit == digit3)
            {
                return MobileNetworkCode.InvalidValue;
            }

            int mnc = digit1;

            // A filler in the second or third place is skipped. Digits 0, 1, 0x0F trace as 0, then
            // 1, then stay 1, so a leading zero is not kept.
            mnc = (InvalidDigit == digit2) ? mnc : (mnc * 10 + digit2);
            mnc = (InvalidDigit == digit3) ? mnc : (mnc * 10 + digit3);

            return new MobileNetworkCode(mnc);
        }
    }
}
