using System;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    [Serializable]
    [CLSCompliant(true)]
    public class PercentageValue : BusinessEntity<PercentageValue>, ICloneable<PercentageValue>
    {
        /// <summary>
        /// Null is the invalid state; a non-null value is always the ratio form, never the scaled
        /// percentage.
        /// </summary>
        private readonly Nullable<double> rawValue;
        // The format 239's per-HARQ-process rates write a percentage with (guess: as the HSPA descriptors' ranges).
        public const string Formatting = "#,0.0";

        private static readonly PercentageValue ZeroPercentageValue;
        private static readonly PercentageValue InvalidPercentageValue;

        public PercentageValue Clone()
        {
            // Goes through the private constructor, so the copy keeps a null (invalid) value,
            // which no public constructor can produce.
            return new PercentageValue(this.rawValue);
        }

        /// <summary>
        /// A ratio between 0 and 1 (311's composers make their rates so: errors over blocks, not scaled by 100).
        /// </summary>
        public PercentageValue(double value)
            : this(value, Unit.Unity)
        {
        }

        public PercentageValue(double value, Unit unit)
        {
            if (IsSupportedUnit(unit))
            {
                // For example, 45 with Unit.Percentage becomes 0.45, and 0.45 with Unit.Unity
                // stays 0.45.
                double converted = ConvertRawFrom(value, unit);
                // The check runs on the converted ratio, so 150 percent fails as 1.5 and the
                // message reports "too high".
                int result = PercentageValue.CheckValidRange(converted);
                if (result != 0)
                {
                    throw new ArgumentOutOfRangeException("value", string.Format(CultureInfo.InvariantCulture, "Value ({0}) is not between 0.0 and 1.0", result < 0 ? "too low" : "too high"));  
                }
                // Values inside the tolerance are stored unchanged, not clamped, so 1.000000005 is
                // kept as it is.
                this.rawValue = converted;
                return;
            }

            throw new ArgumentException("Unit", string.Format(CultureInfo.InvariantCulture, "Unit {0} is not supported", unit.Name()));
        }

        public static int CheckValidRange(double value, Unit unit)
        {
            if (IsSupportedUnit(unit))
            {
                double converted = ConvertRawFrom(value, unit);
                // Returns -1, 0 or 1 in the same way the constructor decides whether to throw,
                // which lets callers test a value before constructing one.
                return CheckValidRange(converted);
            }
            
            throw new ArgumentException("Unit", string.Format(CultureInfo.InvariantCulture, "Unit {0} is not supported", unit.Name()));            
        }

        public Nullable<double> ToDouble(Unit unit)
        {
            if (IsSupportedUnit(unit))
            {
                // An invalid value returns null for either supported unit.
                return ConvertRawTo(this.rawValue, unit);
            }
        
            throw new ArgumentException("Unit", string.Format(CultureInfo.InvariantCulture, "Unit {0} is not supported", unit.Name()));
        }

        public override int GetHashCode()
        {
            return this.rawValue.GetHashCode();
        }

        public override string ToString()
        {
            return ToString(Unit.Percentage);
        }

        public string ToString(Unit unit)
        {
            string result = string.Empty;
            // For an unsupported unit, ConvertRawTo returns the raw ratio, but no switch case
            // matches, so the result is an empty string; an invalid value also gives an empty
            // string.
            Nullable<double> converted = ConvertRawTo(this.rawValue, unit);
            if (converted != null)
            {
                switch (unit)
                {
                    case Unit.Percentage:
                        // For a raw value of 0.4567, this yields "45.7", and the Unity case below
                        // yields "0.457", both with a period separator regardless of the current
                        // culture.
                        result = converted.Value.ToString("0.0", CultureInfo.InvariantCulture);
                        break;

                    case Unit.Unity:
                        result = converted.Value.ToString("0.000", CultureInfo.InvariantCulture);
                        break;
                } //// switch (unit)                
            }
            return result;          
        }

        /// <summary>
        /// This method return true, if the value is valid
        /// A value is <i>invalid</i> if the calculation of the ratio (scale value) resulted in a DivisionByZero
        /// </summary>
        /// <value>True, if valid.</value>        
        public bool IsValid
        {
            get
            {
                return this.rawValue.HasValue;
            }
        }

        public static PercentageValue InvalidValue
        {
            get { return InvalidPercentageValue; }
        }

        public static PercentageValue ZeroValue
        {
            get { return ZeroPercentageValue; }
        }

        // IComparable
        protected override int OnCompareTo(PercentageValue other)
        {
            int result;
   
            if (other == null)
            {
                result = 1;
            }
            else if ((this.rawValue != null) && (other.rawValue != null))
            {
                result = this.rawValue.Value.CompareTo(other.rawValue.Value);
            }
            else
            {
                // When either side is null, false compares below true, so an invalid value orders
                // before any valid one, and two invalid values compare as 0.
                result = this.rawValue.HasValue.CompareTo(other.rawValue.HasValue);
            }
            return result;
        }            


        static PercentageValue()
        {
            // The Unity constructor is used here, so the zero value passes the same range check as
            // any other value.
            ZeroPercentageValue = new PercentageValue(0.0, Unit.Unity);
            // A null literal cannot convert to double, so this resolves to the private nullable
            // constructor, which is the only way to build an invalid instance.
            InvalidPercentageValue = new PercentageValue(null);
        }

        private static int CheckValidRange(double converted)
        {
            // The -0.00000001 might occur because of the double 2 decimal problem.
            int result = 0;
            // Both tests run in turn rather than as else-if; a single value can never satisfy
            // both, so at most one of them sets the result.
            if (converted < -0.00000001)
            {
                result = -1;
            }
            
            // Note: The 1.00000001 might occur because of the double 2 decimal problem (That is, 0.50012345678 increases to 0.50012345680)
            if (converted > 1.00000001) 
            {
                result = 1;
            }
            return result;
        }

        private PercentageValue(Nullable<double> rawValue)
        {
            // Tolerance takes the csharp double comparision problem into account
            Nullable<double> check = rawValue;
            if (check != null)
            {
                // Applies the same tolerance bounds as CheckValidRange, so a ratio copied by Clone
                // always passes again.
                if (((double)check < -0.00000001) || ((double)check > 1.00000001))
                {
                    throw new ArgumentOutOfRangeException("rawValue", "rawValue is not in the range of 0.0 and 1.0");
                }
            }
                this.rawValue = rawValue;
        }

        private static Nullable<double> ConvertRawTo(Nullable<double> value, Unit unit)
        {
            Nullable<double> converted = value;
            if (value != null)
            {
                if (unit == Unit.Percentage)
                {
                    // Unity needs no branch, because the ratio is already its raw form.
                    converted = value.Value * 100.0;
                }
            }
            return converted;
        }

        private static double ConvertRawFrom(double value, Unit unit)
        {
            double converted = value;
            if (unit == Unit.Percentage)
            {
                // Any unit other than Percentage passes through unchanged; callers rule out
                // unsupported units first with IsSupportedUnit.
                converted = value / 100.0;
            }
            return converted;
        }

        private static bool IsSupportedUnit(Unit unit)
        {
            if (unit == Unit.Percentage)
            {
                return true;
            }
            if (unit == Unit.Unity)
            {
                return true;
            }
            return false;
        }
    }
}
