using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class HspaMimoCqiTypeAAverage : InformationElement<HspaMimoCqiTypeAAverage, ReadOnlyCollection<double?>>
    {
        /// <summary>
        /// Decides if a given element index is valid.
        /// </summary>
        /// <param name="key">Element key.</param>
        /// <returns>True if index is valid, otherwise false.</returns>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            if (false == IsValid(key, unit))
                return null;
            return Value[ConvertKey(key)];
        }

        public override string ToString(int key, Unit unit)
        {
            double? value = ToDouble(key, unit);
            if (false == value.HasValue)
                return string.Empty;
            return value.Value.ToString(@"F2", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Missing and negative values are not valid, everything else is.
        /// </summary>
        private static bool IsElementValid(double? cqiAverage)
        {
            if (cqiAverage.HasValue)
            {
                return 0 <= cqiAverage.Value;
            }
            return false;
        }

        /// <summary>
        /// Decides if a given element index is in a valid range.
        /// </summary>
        /// <param name="key">Element key.</param>
        /// <returns>True if key is in valid range, otherwise false.</returns>
        private bool IsKeyInRange(int key)
        {
            if (0 > key)
                return false;
            return key < Value.Count;
        }
    }
}
