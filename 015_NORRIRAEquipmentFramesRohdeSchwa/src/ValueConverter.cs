/*
 * Decodes packed BCD one nibble at a time from the low end; for example, 0x1234 gives 4 + 30 + 200
 * + 1000 = 1234, and zero or negative input returns 0.
 */
namespace NORRIRA.Equipment.Frames.RohdeSchwarz
{
    internal static class ValueConverter
    {
        internal static int ConvertBcdToDecimal(int bcdCodedNumber)
        {
            var decimalNumber = 0;
            var power = 1;

            while (bcdCodedNumber > 0)
            {
                var digit = bcdCodedNumber & 0x0F;
                decimalNumber += digit * power;
                bcdCodedNumber /= 16;
                power *= 10;
            }
            return decimalNumber;
        }
    }
}
