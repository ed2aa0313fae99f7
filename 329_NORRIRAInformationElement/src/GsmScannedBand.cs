namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Defines an information element of type <see cref="ReadOnlyCollection{TElement}"/>
    /// with an element of type <see cref="PairedBand"/>.
    /// </summary>
    public sealed partial class GsmScannedBand : InformationElement<GsmScannedBand, ReadOnlyCollection<PairedBand>>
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
            if (!base.IsValid(key, unit))
            {
                return false;
            }

            return this.Value[key] != null;
        }

        /// <summary>
        /// Determines whether the specified key is valid for this collection.
        /// </summary>
        /// <param name="key">
        /// The key.
        /// </param>
        /// <returns>
        /// <code>true</code> if the specified key is valid; otherwise, <code>false</code>.
        /// </returns>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key) || this.Value.Count <= key)
            {
                return false;
            }

            return true;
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
    }
}
