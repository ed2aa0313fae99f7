using System;
using System.Collections.Generic;
using System.Globalization;
using NORRIRA.DataModel;

namespace NORRIRA.Business
{
    [Serializable]
    public class GsmRxQuality : BusinessEntity<GsmRxQuality>, ICloneable<GsmRxQuality>
    {
        #region immutable static properties
        public const byte MinValue = 0;
        public const byte MaxValue = 7;
        #endregion
        #region static properties
        /// <summary>
        /// Keys 0 through 7, each mapped to a percentage that is twice the previous one or close to
        /// it. ConvertToLogarithmic relies on the keys running without gaps from 0 to Count - 1.
        /// </summary>
        private static readonly Dictionary<byte, double> PercentConverter;
        #endregion
        #region immutable properties
        /// <summary>
        /// Null means invalid. Both the parameterless constructor and an out-of-range byte leave it
        /// null.
        /// </summary>
        private readonly byte? rxqual;
        #endregion
        #region static fields
        /// <summary>
        /// One shared invalid instance, created in the static constructor and handed out by
        /// InvalidValue.
        /// </summary>
        private static readonly GsmRxQuality InvalidGsmRxQualityObject;
        #endregion
        #region methods
        public GsmRxQuality Clone()
        {
            return new GsmRxQuality(this);
        }

        public GsmRxQuality()
        {
        }

        public static GsmRxQuality InvalidValue
        {
            get
            {
                return InvalidGsmRxQualityObject;
            }
        }

        /// <summary>
        /// A value above MaxValue does not throw. It silently produces an invalid instance, so
        /// callers should check Valid.
        /// </summary>
        public GsmRxQuality(byte rxqualValue)
        {
            if (IsWithinRange(rxqualValue))
            {
				this.rxqual = rxqualValue;
            }
        }

        public GsmRxQuality(GsmRxQuality source)
        {
            if (null == source)
            {
                throw new ArgumentNullException("source");
            }
            else
            {
                this.rxqual = source.rxqual;
            }
        }

        public static bool IsWithinRange(byte gsmRxQuality)
        {
            return gsmRxQuality <= MaxValue;
        }

        /// <summary>
        /// Unlike InvalidValue, this property and MaxGsmRxQuality build a new instance on every
        /// call.
        /// </summary>
        public static GsmRxQuality MinGsmRxQuality
        {
            get
            {
                return new GsmRxQuality(MinValue);
            }
        }

        public static GsmRxQuality MaxGsmRxQuality
        {
            get
            {
                return new GsmRxQuality(MaxValue);
            }
        }

        public byte? Value
        {
            get
            {
                return this.rxqual;
            }
        }

        /// <summary>
        /// Looks up the table entry for the stored level, for example level 5 gives 4.53.
        /// </summary>
        public double? Percent
        {
            get
            {
                if (null == this.rxqual)
                {
                    return null;
                }
#pragma warning disable 618
                else
                {
                    return GsmRxQuality.PercentConverter[this.rxqual.Value];
                }
#pragma warning restore
            }
        }

        public bool Valid
        {
            get
            {
                return null != this.rxqual;
            }
        }

        /// <summary>
        /// Rejects any unit other than PERCENT or LOGARITHMIC for either argument. It then
        /// range-checks the input against its own unit: logarithmic must lie between 0 and 7, and
        /// percent must not exceed 18.1. The value comes back unchanged when the two units match.
        /// </summary>
        public static double TransformBetweenUnits(double originalValue, NORRIRA.DataModel.Unit originalUnit, NORRIRA.DataModel.Unit targetUnit)
        {
            if (originalUnit != NORRIRA.DataModel.Unit.PERCENT && originalUnit != NORRIRA.DataModel.Unit.LOGARITHMIC)
            {
                throw new ArgumentOutOfRangeException("originalUnit", "Unsuported originalUnit");
            }
            if (targetUnit != NORRIRA.DataModel.Unit.LOGARITHMIC && targetUnit != NORRIRA.DataModel.Unit.PERCENT)
            {
                throw new ArgumentOutOfRangeException("targetUnit", "Unsuported targetUnit");
            }
            if ((originalUnit == NORRIRA.DataModel.Unit.LOGARITHMIC && originalValue < 0) ||
                (originalUnit == NORRIRA.DataModel.Unit.LOGARITHMIC && originalValue > MaxValue))
            {
                throw new ArgumentOutOfRangeException("originalValue", "originalValue out of range");
            }
            else if (originalUnit == NORRIRA.DataModel.Unit.PERCENT && originalValue > 18.1)
            {
                throw new ArgumentOutOfRangeException("originalValue", "Out of Range: originalValue");
            }
            if (originalUnit == targetUnit)
            {
                return originalValue;
            }
            else
            {
                switch (originalUnit)
                {
                    case NORRIRA.DataModel.Unit.LOGARITHMIC:
                        {
                            // Convert value
                            byte convertedByte = (byte)originalValue;
                            if (GsmRxQuality.IsWithinRange(convertedByte))
                            {
                                return GsmRxQuality.PercentConverter[convertedByte];
                            }
                            return 0;
                        }
                    case NORRIRA.DataModel.Unit.PERCENT:
                        {
                            // Picks the lowest level whose percentage is at least the input. For
                            // example, 1.0 percent first fits under 1.13 and yields level 3.
                            byte? convertedValue = GsmRxQuality.ConvertToLogarithmic(originalValue);

                            if (null != convertedValue)
                            {
                                return convertedValue.Value;
                            }

                            return 0;
                        }
                    default:
                        return 0;
                }
            }
        }

        /// <summary>
        /// Invalid instances share the hash of a null Nullable&lt;byte&gt;, which is 0, so they
        /// hash the same as each other.
        /// </summary>
        public override int GetHashCode()
        {
            return this.rxqual.GetHashCode();
        }

        public override string ToString()
        {
            return this.ToString(NORRIRA.DataModel.Unit.LOGARITHMIC);
        }

        /// <summary>
        /// Returns an empty string when the reading is invalid or the unit is not handled. The
        /// invariant culture keeps the decimal separator a dot, so level 7 formats as "18.1" in
        /// percent.
        /// </summary>
        public string ToString(NORRIRA.DataModel.Unit unit)
        {
            string rtnString = string.Empty;

            if (this.Valid)
            {
                switch (unit)
                {
                    case NORRIRA.DataModel.Unit.PERCENT:
                        rtnString = string.Format(CultureInfo.InvariantCulture, "{0}", this.Percent);
                        break;
                    case NORRIRA.DataModel.Unit.LOGARITHMIC:
                        rtnString = string.Format(CultureInfo.InvariantCulture, "{0}", this.Value);
                        break;
                    default:
                        break;
                }
            }
            return rtnString;
        }
        #endregion

        #region Methods
        /// <summary>
        /// For percent, the cast truncates toward zero, so level 5 (4.53) gives 4 and levels 0 to 2
        /// all give 0.
        /// </summary>
        public int? ToInt32(NORRIRA.DataModel.Unit unit)
        {
            int? convertedValue = null;

            if (this.Valid)
            {
                switch (unit)
                {
                    case NORRIRA.DataModel.Unit.PERCENT:
                        {
                            double? converted = this.Percent;

                            convertedValue = null == converted ? null : new int?((int)(double)converted);
                            break;
                        }
                    case NORRIRA.DataModel.Unit.LOGARITHMIC:
                        {
                            byte? original = this.Value;

                            convertedValue = null == original ? null : new int?((int)original);
                            break;
                        }
                    default:
                        break;
                }
            }

            return convertedValue;
        }

        public double? ToDouble(NORRIRA.DataModel.Unit unit)
        {
            double? convertedValue = null;

            if (this.Valid)
            {
                switch (unit)
                {
                    case NORRIRA.DataModel.Unit.PERCENT:
                        {
                            convertedValue = this.Percent;
                            break;
                        }
                    case NORRIRA.DataModel.Unit.LOGARITHMIC:
                        {
                            byte? original = this.Value;

                            convertedValue = null == original ? null : new double?((double)original);
                            break;
                        }
                    default:
                        break;
                }
            }

            return convertedValue;
        }

        /// <summary>
        /// A null other counts as smaller than anything. An invalid reading sorts before every
        /// valid one, and two invalid readings compare equal.
        /// </summary>
        protected override int OnCompareTo(GsmRxQuality other)
        {
            if (null == other)
            {
                return 1;
            }
            else if (null == this.rxqual)
            {
                if (null == other.rxqual)
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }
            else if (null == other.rxqual)
            {
                return 1;
            }
            else
            {
                return this.rxqual.Value.CompareTo(other.rxqual.Value);
            }
        }
        #endregion
        /// <summary>
        /// Scans the levels in ascending order and returns the first whose percentage is at least
        /// the input. It returns null only when the input exceeds 18.1, which TransformBetweenUnits
        /// already rejects.
        /// </summary>
        private static byte? ConvertToLogarithmic(double percent)
        {
            byte rxqual = 0;
            while (rxqual < GsmRxQuality.PercentConverter.Count)
            {
                if (percent <= PercentConverter[rxqual])
                {
                    return rxqual;
                }

                rxqual++;
            }

            return null;
        }

        static GsmRxQuality()
        {
            Dictionary<byte, double> percentConverter = new Dictionary<byte, double>();
            percentConverter.Add(0, 0.14);
            percentConverter.Add(1, 0.28);
            percentConverter.Add(2, 0.57);
            percentConverter.Add(3, 1.13);
            percentConverter.Add(4, 2.26);
            percentConverter.Add(5, 4.53);
            percentConverter.Add(6, 9.05);
            percentConverter.Add(7, 18.1);

            PercentConverter = percentConverter;
            // Created after the table is assigned. The parameterless constructor leaves rxqual
            // null, so this instance is invalid.
            InvalidGsmRxQualityObject = new GsmRxQuality();
        }
    }
}
