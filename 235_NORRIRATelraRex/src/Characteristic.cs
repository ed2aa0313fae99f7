/*
 * Pairs a numeric range, given by a minimum and a maximum, with a value of type T, a
 * ValueRangeCharacteristic. All three are set once by the internal constructor and are read-only
 * from outside.
 */
using NORRIRA.Domain.Refinement;

namespace NORRIRA.TelraRex
{
    public class Characteristic<T> where T:ValueRangeCharacteristic
    {
        double m_min;

        double m_max;

        T m_value;

        public double Min
        {
            get
            {
                return m_min;
            }
            private set
            {
                m_min = value;
            }
        }

        public double Max
        {
            get
            {
                return m_max;
            }
            private set
            {
                m_max = value;
            }
        }

        public T Value
        {
            get
            {
                return m_value;
            }
            private set
            {
                m_value = value;
            }
        }

        /// <summary>
        /// Only code in this assembly can create one; the arguments are stored as given, without
        /// comparing min and max.
        /// </summary>
        internal Characteristic(double min, double max, T value)
        {
            Max = max;

            Min = min;

            Value = value;
        }
    }
}
