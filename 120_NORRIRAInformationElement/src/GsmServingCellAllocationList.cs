using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

// ReSharper disable once CheckNamespace
namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElementGsmServingCellAllocationList Class
    /// </summary>
    public sealed partial class GsmServingCellAllocationList : InformationElement<GsmServingCellAllocationList, ReadOnlyCollection<GsmArfcn>>
    {
        /// <summary>
        /// Determines whether the specified key is valid.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <returns>True if the specified key is valid; otherwise, false.</returns>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }

            return key < this.Value.Count;
        }

        /// <summary>
        /// Converts to int32.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <param name="unit">The unit to the value.</param>
        /// <returns>Returns null if the value is a not valid value,
        /// otherwise it returns a <see cref="int" /> value.</returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
            {
                var value = this.Value[key];
                short? result = value.ToInt16();
                return result.HasValue ? result.Value : (int?)null;
            }

            return null;
        }

        /// <summary>
        /// Converts the value of this instance to its equivalent string representation.
        /// </summary>
        /// <param name="key">The key of the value</param>
        /// <param name="unit">The unit to the value.</param>
        /// <returns>A string representation of this information element.</returns>
        public override string ToString(int key, Unit unit)
        {
            int? value = this.ToInt32(key, unit);
            return value.ToString();
        }
    }
}
