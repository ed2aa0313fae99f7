using System;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable()]
    public sealed class Mos : BusinessEntity<Mos>, NORRIRA.DataModel.ICloneable<Mos>
    {
        /// <summary>
        /// Fixed maximum value of the range that a Mos value belongs to.
        /// </summary>
        public const double MaxValue = 5;

        /// <summary>
        /// Fixed minimum value of the range that a Mos value belongs to.
        /// </summary>
        public const double MinValue = 1;

        /// <summary>
        /// Create a default Mos value.
        /// </summary>
        public Mos()
        {
            mos = MinValue;
        }

        /// <summary>
        /// Create a Mos value with given value.
        /// Throws an ArgumentOutOfRangeException if the value is outside the limits of the range.
        /// </summary>
        /// <param name="value"></param>
        public Mos(double value)
        {
            if ((value >= MinValue) && (value <= MaxValue))
            {
                mos = value;
            }
            else
            {
                throw new ArgumentOutOfRangeException("MOS value must be between 1 .. 5 (inclusive)");
            }
        }

        public Mos(double value, NORRIRA.DataModel.Unit format)
        {
            if ((value >= MinValue) && (value <= MaxValue))
            {
                if (Mos.IsUnitValid(format))
                {
                    mos = value;
                }
                else
                {
                    throw new ArgumentOutOfRangeException("format");
                }
            }
            else
            {
                throw new ArgumentOutOfRangeException("MOS value must be between 1 .. 5 (inclusive)");
            }
        }

        public Mos Clone()
        {
            return new Mos(this.mos);
        }

        public static bool IsWithinRange(double value)
        {
            bool inRange = false;

            if ((value >= MinValue) && (value <= MaxValue))
            {
                inRange = true;
            }

            return inRange;
        }

        /// <summary>
        /// Get a Mos value with the minimum Mos value
        /// </summary>
        public static Mos MinMos
        {
            get { return new Mos(MinValue); }
        }

        /// <summary>
        /// Get a Mos value with the maximum Mos value
        /// </summary>
        public static Mos MaxMos
        {
            get { return new Mos(MaxValue); }
        }

        public static NORRIRA.DataModel.Unit DefaultUnit
        {
            get
            {
                return NORRIRA.DataModel.Unit.CorrectedMean_Opinion_Score;
            }
        }

        public override int GetHashCode()
        {
            return this.mos.GetHashCode();
        }

        public override string ToString()
        {
            return this.ToString(NORRIRA.DataModel.Unit.CorrectedMean_Opinion_Score);
        }

        public double ToDouble()
        {
            return mos;
        }

        public string ToString(NORRIRA.DataModel.Unit unit)
        {
            string value = string.Empty;

            switch (unit)
            {
                case NORRIRA.DataModel.Unit.CorrectedMean_Opinion_Score:
                    value = mos.ToString("F2", CultureInfo.InvariantCulture);
                    break;

                default:
                    value = ToString();
                    break;
            }

            return value;
        }

        private readonly double mos;

        protected override int OnCompareTo(Mos other)
        {
            if (other != null)
            {
                return mos.CompareTo(other.mos);
            }
            else
            {
                return 1;
            }
        }

        private static bool IsUnitValid(NORRIRA.DataModel.Unit unit)
        {
            bool bValid = false;

            switch (unit)
            {
                case NORRIRA.DataModel.Unit.CorrectedMean_Opinion_Score:
                    bValid = true;
                    break;
            }

            return bValid;
        }
    }
}
