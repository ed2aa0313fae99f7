namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an information element of type <see cref="ReadOnlyCollection{TElement}"/>
    /// with an element of type <see cref="Double"/>.
    /// </summary>
    public sealed partial class GsmScannedCarrierToInterference : InformationElement<GsmScannedCarrierToInterference, ReadOnlyCollection<double?>>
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
            return base.IsValid(key, unit) ? base.Value[key].HasValue : false;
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
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0}", base.Value[key].Value);
        }

        /// <summary>
        /// Returns an <see cref="System.Nullable{Double}"/> that represents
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
        public override double? ToDouble(int key, Unit unit)
        {
            return IsValid(key, unit) ? base.Value[key].Value : default(double?);
        }
    }
}
