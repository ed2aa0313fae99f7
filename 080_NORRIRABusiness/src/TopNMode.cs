/*
 * Holds how many top entries a scan takes, kept between 1 and MaxNumber by the Number setter,
 * which the constructor also goes through.
 */
using System;
using NORRIRA.Core.Serialization;

namespace NORRIRA.Business
{
    [Serializable]
    public class TopNMode : ScanMode
    {
        public const short MaxNumber = 114;
        private short m_number = 1;

        public TopNMode(short number)
        {
            Number = number;
        }

        public short Number
        {
            get
            {
                return m_number;
            }
            set
            {
                // A value such as 0 or 115 throws and leaves the previous number in place.
                if (value < 1)
                    throw new ArgumentOutOfRangeException("value");

                if (value > MaxNumber)
                    throw new ArgumentOutOfRangeException("value");

                m_number = value;
            }
        }
    }
}
