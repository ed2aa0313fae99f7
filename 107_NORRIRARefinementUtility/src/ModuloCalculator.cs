/*
 * Performs addition, subtraction and range tests on a ring of integers that, for a positive bound,
 * runs from 0 up to upperBound minus 1, normalising results into that range.
 */
namespace NORRIRA.Refinement.Utility
{
    public class ModuloCalculator
    {
        private readonly int upperBound;

        public ModuloCalculator(int upperBound)
        {
            this.upperBound = upperBound;
        }

        public int Add(int value1, int value2)
        {
            // C# remainder keeps the sign of the dividend, so adding upperBound and taking the
            // remainder again makes negatives wrap. With bound 8, Add(-3, 1) gives -2 % 8 = -2,
            // then (-2 + 8) % 8 = 6. A zero bound throws DivideByZeroException.
            return ((value1 + value2) % upperBound + upperBound) % upperBound;
        }

        public int Subtract(int value1, int value2)
        {
            return ((value1 - value2) % upperBound + upperBound) % upperBound;
        }

        /// <summary>
        /// Both limits are exclusive, and all three values are first normalised with Add(x, 0).
        /// When the lower limit exceeds the upper one the range wraps: with bound 8, lower 6 and
        /// upper 2, the values 7, 0 and 1 are inside and 2 is not. Equal limits give false for
        /// every value.
        /// </summary>
        public bool WithinRange(int value, int lowerLimit, int upperLimit)
        {
            value = Add(value, 0);
            lowerLimit = Add(lowerLimit, 0);
            upperLimit = Add(upperLimit, 0);
            if (lowerLimit <= upperLimit)
            {
                return (value > lowerLimit && value < upperLimit);
            }
            else
            {
                return (value > lowerLimit || value < upperLimit);
            }
        }
    }
}
