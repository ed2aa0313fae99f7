namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an information element of type <see cref="ReadOnlyCollection{TElement}"/>
    /// with an element of type <see cref="GsmBsic"/>.
    /// </summary>
    public sealed partial class GsmScannedBsic : InformationElement<GsmScannedBsic, ReadOnlyCollection<GsmBsic>>
    {
        /// <summary>
        /// Determines whether the element with the specified key and value has
        /// a valid value in the specified unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// <code>true</code> if the element has a valid value.
        /// </returns>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
            {
                return base.Value[key].IsValid;
            }

            return false;
        }

        /// <summary>
        /// Determines whether the specified key is valid for this collection.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// <code>true</code> if the specified key is valid; otherwise <code>false</code>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                return base.Value.Count > key;
            }

            return false;
        }

        /// <summary>
        /// Returns a <see cref="string"/> that represents this element at the specified
        /// key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// A <see cref="string"/> object that represents this object.
        /// </returns>
        public override string ToString(int key, Unit unit)
        {
            return IsValid(key, unit) ? this.Value[key].ToString() : string.Empty;
        }

        /// <summary>
        /// Returns an <see cref="System.Nullable{Int32}"/> that represents
        /// the value this object has at the specified key and unit.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <param name="unit">
        /// The unit.
        /// </param>
        /// <returns>
        /// The value this object has at the specified key and unit.
        /// </returns>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return default(int?);
            }
            else
            {
                var nullableValue = base.Value[key].ToByte();
                return (nullableValue != null) ? (int?)nullableValue.Value : default(int?);
            }
        }
    }
}
