using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

using System.Windows.Media;

using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.InformationElement
{
    /// <summary>
    /// Defines range of type TValue.
    /// </summary>
    /// <typeparam name="TValue">Type of data to describe.</typeparam>
    [Serializable]
    public sealed partial class ValueRange<TValue> : ValueRange where TValue : struct, IComparable<TValue>
    {
        #region Fields
        /// <summary>
        /// Represents relational operator.
        /// </summary>
        private enum RelationalOperator
        {
            LessEqual,
            Less
        }
        /// <summary>
        /// Holds minimum value of the range.
        /// </summary>
        private TValue minValue;
        /// <summary>
        /// Holds maximum value of the range.
        /// </summary>
        private TValue maxValue;
        /// <summary>
        /// Holds maximum value operator, what could be only RelationalOperator.Less or RelationalOperator.LessEqual.
        /// </summary>
        private RelationalOperator maxOperator;
        /// <summary>
        /// Holds list of additional characteristics of the range.
        /// </summary>
        private readonly IList<ValueRangeCharacteristic> characteristics;
        /// <summary>
        /// Holds list of sub ranges.
        /// </summary>
        private readonly SortedList<ValueRangeKey<TValue>, ValueRange<TValue>> subRangesValue;
        #endregion Fields


        #region Constructors
        /// <summary>
        /// Initializes an empty range: default minimum and maximum, no characteristics, no sub ranges.
        /// </summary>
        public ValueRange()
        {
            this.characteristics = new List<ValueRangeCharacteristic>();
            this.subRangesValue = new SortedList<ValueRangeKey<TValue>, ValueRange<TValue>>();
        }

        public ValueRange(TValue min, TValue max, string operators)
        {
            this.characteristics = new List<ValueRangeCharacteristic>();
            this.subRangesValue = new SortedList<ValueRangeKey<TValue>, ValueRange<TValue>>();
            this.Set(min, max, operators);
        }
        #endregion // Constructors

        #region ValueRange Implementation
        /// <summary>
        /// Constructs default range.
        /// </summary>
        /// <returns>Returns instance of ValueRange.</returns>
        public override bool Create(out ValueRange valueRange)
        {
            valueRange = Create();
            return valueRange != null;
        }
        /// <summary>
        /// Constructs default range.
        /// </summary>
        /// <returns>Returns instance of ValueRange.</returns>
        public ValueRange<TValue> Create()
        {
            return new ValueRange<TValue>();
        }
        /// <summary>
        /// Indicates whether range has a value assigned.
        /// </summary>
        public bool HasValue
        {
            get
            {
                return
                    this.minValue.CompareTo(default(TValue)) != 0 ||
                    this.maxValue.CompareTo(default(TValue)) != 0 ||
                    this.characteristics.Any() ||
                    this.subRangesValue.Any();
            }
        }
        /// <summary>
        /// Indicates whether this instance of range includes given range.
        /// </summary>
        /// <param name="range">Range to compare.</param>
        /// <returns>True if <paramref name="range"/> is enclosed or otherwise even by edges is reaching of this instance, otherwise false.</returns>
        public bool Includes(ValueRange<TValue> range)
        {
            return this.Includes(range.Min) && this.Includes(range.Max);
        }
        /// <summary>
        /// Indicates whether this instance of range includes given value.
        /// </summary>
        /// <param name="value">Value to compare.</param>
        /// <returns>True if <paramref name="value"/> is included to this range or equals margins.</returns>
        public bool Includes(TValue value)
        {
            bool result = false;
            var compLeft = this.Min.CompareTo(value);
            if (compLeft == 0)
            {
                result = true;
            }
            if (compLeft <= 0)
            {
                var compRight = this.Max.CompareTo(value);
                if (compRight > 0 || (compRight == 0 && this.maxOperator == RelationalOperator.LessEqual))
                {
                    result = true;
                }
            }

            return result;
        }

        public override void Set(object min, object max)
        {
            this.Set(min, max, string.Empty);
        }
        /// <summary>
        /// Sets given side points and relation operators of the range.
        /// </summary>
        /// <param name="min">Left side point to set.</param>
        /// <param name="max">Right point to set.</param>
        /// <param name="operators">Edge operators to configure left and right edges. Could be &gt;,&gt;=,&lt;,&lt;=.</param>
        public override void Set(object min, object max, string operators)
        {
            if (min == null)
            {
                throw new ArgumentNullException("min");
            }
            if (max == null)
            {
                throw new ArgumentNullException("max");
            }
            if (typeof(TValue) != min.GetType())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Min should be of type '{0}'.", typeof(TValue)));
            }
            if (typeof(TValue) != max.GetType())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Max should be of type '{0}'.", typeof(TValue)));
            }
            Set((TValue)min, (TValue)max, operators);
        }
        #endregion // ValueRange Implementation

        #region Public Methods
        /// <summary>
        /// Set start or end margin of the range.
        /// </summary>
        /// <param name="min">Left side point of the range. Could be empty.</param>
        /// <param name="max">Right side point of the range. Could not be empty.</param>
        public void Set(TValue min, TValue max)
        {
            this.Set(min, max, string.Empty);
        }

        /// <summary>
        /// Sets given side points and relation operators of the range.
        /// </summary>
        /// <param name="min">Left side point to set.</param>
        /// <param name="max">Right point to set.</param>
        /// <param name="operators">Edge operators to configure left and right edges. Could be &gt;,&gt;=,&lt;,&lt;=.</param>
        public void Set(TValue min, TValue max, string operators)
        {
            if (min.CompareTo(max) > 0)
            {
                throw new ArgumentException("Min value should be lower from Max value.");
            }
            if (!this.ParseOperators(operators))
            {
                throw new ArgumentException("Failed parsing operators.");
            }

            if (this.subRangesValue.Count > 0)
            {
                var minMax = new ValueRange<TValue>(min, max, operators);
                if (!minMax.Includes(this.SubRangesMinMax))
                {
                    throw new ArgumentException("New range for existing sub ranges is not applicable. Clear sub ranges first.");
                }
            }

            this.minValue = min;
            this.maxValue = max;
        }

        /// <summary>
        /// Sets given side points, relation operators and color characteristic of the range.
        /// </summary>
        /// <param name="min">Left side point to set.</param>
        /// <param name="max">Right point to set.</param>
        /// <param name="color">Color to set in case the range is meant to be characterized.</param>
        public void Set(TValue min, TValue max, Color color)
        {
            this.Set(min, max);
            this.AddCharacteristic(new ColorCharacteristic(color));
        }

        /// <summary>
        /// Gets left and right edges of the range.
        /// </summary>
        /// <param name="min">Left side point to set.</param>
        /// <param name="max">Right point to set.</param>
        /// <param name="operators">Edge operators used to define range edges. Could be &gt;,&gt;=,&lt;,&lt;=.</param>
        public override void Get(out object min, out object max, out string operators)
        {
            min = this.Min;
            max = this.Max;
            operators = this.Operators;
        }
        #endregion Public Methods

        #region Properties
        /// <summary>
        /// Gets minimum allowed value for the range.
        /// </summary>
        public TValue Min
        {
            get
            {
                return this.minValue;
            }
        }
        /// <summary>
        /// Gets maximum allowed value for the range.
        /// </summary>
        public TValue Max
        {
            get
            {
                return this.maxValue;
            }
        }
        /// <summary>
        /// Gets right edge operator of the range. Could be #lt or #le.
        /// </summary>
        public override string Operators
        {
            get
            {
                if (this.maxOperator == RelationalOperator.Less)
                {
                    return "#lt";
                }
                return "#le";
            }
        }
        /// <summary>
        /// Gets list of characteristics of the range.
        /// </summary>
        public override ReadOnlyCollection<ValueRangeCharacteristic> Characteristics
        {
            get
            {
                return new ReadOnlyCollection<ValueRangeCharacteristic>(this.characteristics);
            }
        }

        public override void AddCharacteristic(ValueRangeCharacteristic characteristic)
        {
            if (characteristic == null)
            {
                throw new ArgumentNullException("characteristic");
            }

            var duplicates = this.characteristics.Where(attr => attr.GetType() == characteristic.GetType());
            if (duplicates.Any())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Could not determine range characteristics of a type '{0}'. Already set.", characteristic.GetType()));
            }
            this.characteristics.Add(characteristic);
        }
        /// <summary>
        /// Adds new sub range to the collection.
        /// </summary>
        /// <param name="newSubRange">New sub range to add.</param>
        public override void AddSubRange(ValueRange newSubRange)
        {
            if (newSubRange == null)
            {
                throw new ArgumentNullException("newSubRange");
            }
            if (newSubRange.GetType() != typeof(ValueRange<TValue>))
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Type of sub range should be '{0}'.", typeof(ValueRange<TValue>)));
            }
            this.AddSubRange((ValueRange<TValue>)newSubRange);
        }
        /// <summary>
        /// Adds new sub range to the collection.
        /// </summary>
        /// <param name="newSubRange">New sub range to add.</param>
        public void AddSubRange(ValueRange<TValue> newSubRange)
        {
            if (newSubRange == null)
            {
                throw new ArgumentNullException("newSubRange");
            }
            if (!this.Includes(newSubRange))
            {
                throw new ArgumentException("New sub range is not enclosed or otherwise not applicable because of the main range.");
            }

            if (!this.subRangesValue.Any())
            {
                this.subRangesValue.Add(new ValueRangeKey<TValue>(newSubRange.Min, newSubRange.Max), newSubRange);
            }
            else
            {
                SortedList<ValueRangeKey<TValue>, ValueRange<TValue>> tempList = new SortedList<ValueRangeKey<TValue>, ValueRange<TValue>>(this.subRangesValue);
                try
                {
                    tempList.Add(new ValueRangeKey<TValue>(newSubRange.Min, newSubRange.Max), newSubRange);
                    for (int i = 1; i < tempList.Count; i++)
                    {
                        var compare = tempList.Values[i].Min.CompareTo(tempList.Values[i - 1].Max);
                        if (compare < 0 || (compare == 0 && tempList.Values[i - 1].maxOperator == RelationalOperator.LessEqual))
                        {
                            throw new ArgumentException("Impossible to interlap existing ranges.");
                        }
                    }
                }
                catch (ArgumentException)
                {
                    throw new ArgumentException("Impossible to interlap existing ranges.");
                }
                this.subRangesValue.Add(new ValueRangeKey<TValue>(newSubRange.Min, newSubRange.Max), newSubRange);
            }
        }
        /// <summary>
        /// Adds new sub range to the collection.
        /// </summary>
        /// <param name="min">Left margin for new sub range.</param>
        /// <param name="max">Right margin for new sub range.</param>
        /// <param name="operators">Edge operators used to define range edges. Could be &gt;,&gt;=,&lt;,&lt;=.</param>
        public void AddSubRange(TValue min, TValue max, string operators)
        {
            ValueRange<TValue> subRange = new ValueRange<TValue>(min, max, operators);
            this.AddSubRange(subRange);
        }
        /// <summary>
        /// Adds new sub range to the collection.
        /// </summary>
        /// <param name="min">Left margin for new sub range.</param>
        /// <param name="max">Right margin for new sub range.</param>
        /// <param name="operators">Edge operators used to define range edges. Could be &gt;,&gt;=,&lt;,&lt;=.</param>
        /// <param name="color">Color to set in case the range is meant to be characterized.</param>
        public void AddSubRange(TValue min, TValue max, string operators, Color color)
        {
            // The descriptors pass the sub range's name here ("Bad", "#,0"…): a text (or null) that holds no edge operator makes the sub range half-open (upper edge exclusive), so adjoining sub ranges fit.
            ValueRange<TValue> subRange = new ValueRange<TValue>(min, max, Regex.IsMatch(operators ?? string.Empty, "#l[et]", RegexOptions.IgnoreCase) ? operators : "#lt");
            ColorCharacteristic colorAttribute = new ColorCharacteristic(color);
            subRange.AddCharacteristic(colorAttribute);
            this.AddSubRange(subRange);
        }

        // Written: the form 239's and 329's descriptors call, a coloured half-open sub range.
        public void AddSubRange(TValue min, TValue max, Color color)
        {
            this.AddSubRange(min, max, string.Empty, color);
        }
        /// <summary>
        /// Gets array of sub ranges enclosed to this range margins.
        /// </summary>
        /// <param name="subRanges">Sub ranges array.</param>
        public override void GetSubRanges(out ReadOnlyCollection<ValueRange> subRanges)
        {
            IList<ValueRange> tempRanges = new List<ValueRange>();
            foreach (var item in this.subRangesValue.Values)
            {
                tempRanges.Add(item);
            }
            subRanges = new ReadOnlyCollection<ValueRange>(tempRanges);
        }
        /// <summary>
        /// Gets array of sub ranges enclosed to this range margins.
        /// </summary>
        /// <param name="subRanges">Sub ranges array.</param>
        public void GetSubRanges(out ReadOnlyCollection<ValueRange<TValue>> subRanges)
        {
            subRanges = new ReadOnlyCollection<ValueRange<TValue>>(this.subRangesValue.Values.ToList());
        }

        public override bool TryGetSubRange(object value, out ValueRange subRange)
        {
            bool result = false;
            if (value is TValue)
            {
                ValueRange<TValue> tempRange;
                result = this.TryGetSubRange((TValue)value, out tempRange);
                subRange = tempRange;
            }
            else
            {
                subRange = null;
            }

            return result;
        }
        /// <summary>
        /// Gets sub range including supplied value.
        /// </summary>
        /// <param name="value">Value to find concerned sub range.</param>
        /// <param name="subRange">Sub range described by its key.</param>
        /// <returns>True if value was found in one of the ranges, otherwise false.</returns>
        public bool TryGetSubRange(TValue value, out ValueRange<TValue> subRange)
        {
            subRange = null;
            foreach (KeyValuePair<ValueRangeKey<TValue>, ValueRange<TValue>> range in this.subRangesValue)
            {
                if (range.Value.Includes(value))
                {
                    subRange = range.Value;
                    break;
                }
            }
            return subRange != null;
        }
        /// <summary>
        /// Gets list of Sub Ranges.
        /// </summary>
        public ReadOnlyCollection<ValueRange<TValue>> SubRanges
        {
            get
            {
                return new ReadOnlyCollection<ValueRange<TValue>>(this.subRangesValue.Values);
            }
        }
        /// <summary>
        /// Gets minimum value if range type is cast-able to type long, otherwise returns null.
        /// </summary>
        public override long? MinAsLong
        {
            get
            {
                if (typeof(TValue) == typeof(int) || typeof(TValue) == typeof(long)
                    || typeof(TValue) == typeof(short) || typeof(TValue) == typeof(byte))
                {
                    return Convert.ToInt64(this.minValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Gets maximum value if range type is cast-able to type long, otherwise returns null.
        /// </summary>
        public override long? MaxAsLong
        {
            get
            {
                if (typeof(TValue) == typeof(int) || typeof(TValue) == typeof(long)
                    || typeof(TValue) == typeof(short) || typeof(TValue) == typeof(byte))
                {
                    return Convert.ToInt64(this.maxValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Gets minimum value if range type is cast-able to type double, otherwise returns null.
        /// </summary>
        public override double? MinAsDouble
        {
            get
            {
                if (typeof(TValue) == typeof(double) || typeof(TValue) == typeof(float))
                {
                    return Convert.ToDouble(this.minValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Gets maximum value if range type is cast-able to type double, otherwise returns null.
        /// </summary>
        public override double? MaxAsDouble
        {
            get
            {
                if (typeof(TValue) == typeof(double) || typeof(TValue) == typeof(float))
                {
                    return Convert.ToDouble(this.maxValue, CultureInfo.InvariantCulture);
                }
                else
                {
                    return null;
                }
            }
        }
        #endregion Properties

        #region Internal Methods
        /// <summary>
        /// Initializes new instance of type ValueRange as a copy of given parametar.
        /// </summary>
        /// <param name="valueRange">Value range to copy.</param>
        internal ValueRange(ValueRange<TValue> valueRange)
        {
            this.characteristics = new List<ValueRangeCharacteristic>();
            this.subRangesValue = new SortedList<ValueRangeKey<TValue>, ValueRange<TValue>>();
            if (valueRange == null)
            {
                throw new ArgumentNullException("valueRange");
            }
            this.Set(valueRange.Min, valueRange.Max, valueRange.Operators);
            foreach (ValueRangeCharacteristic valueRangeCharacteristic in valueRange.Characteristics)
            {
                this.AddCharacteristic(valueRangeCharacteristic.Clone());
            }
            foreach (ValueRange<TValue> subRange in valueRange.subRangesValue.Values)
            {
                this.AddSubRange(new ValueRange<TValue>(subRange));
            }
        }
        /// <summary>
        /// Initializes range values to default values.
        /// </summary>
        internal void Clear()
        {
            this.minValue = default(TValue);
            this.maxValue = default(TValue);
            this.characteristics.Clear();
            this.ClearSubRanges();
        }
        /// <summary>
        /// Removes all sub ranges.
        /// </summary>
        internal void ClearSubRanges()
        {
            this.subRangesValue.Clear();
        }
        #endregion Internal Methods

        #region Private Methods
        private ValueRange<TValue> SubRangesMinMax
        {
            get
            {
                var count = this.subRangesValue.Count;
                if (count > 0)
                {
                    return new ValueRange<TValue>(this.subRangesValue.Values[0].Min, this.subRangesValue.Values[count - 1].Max, this.subRangesValue.Values[count - 1].Operators);
                }
                else
                {
                    return new ValueRange<TValue>();
                }
            }
        }
        /// <summary>
        /// Parses right edge operator of the range. Could be #lt or #le.
        /// </summary>
        /// <param name="operators">String to parse.</param>
        /// <returns>Returns true if parsing succeed, otherwise false.</returns>
        private bool ParseOperators(string operators)
        {
            bool result = true;
            if (operators.Length > 0)
            {
                Regex r = new Regex(@"(#le|#lt)", RegexOptions.IgnoreCase);
                MatchCollection matches = r.Matches(operators);
                if (matches.Count == 1)
                {
                    this.maxOperator = string.Compare(matches[0].ToString(), "#lt", StringComparison.Ordinal) == 0 ? RelationalOperator.Less : RelationalOperator.LessEqual;
                }
                else
                {
                    result = false;
                }
            }

            return result;
        }
        #endregion Private Methods
    }
}
