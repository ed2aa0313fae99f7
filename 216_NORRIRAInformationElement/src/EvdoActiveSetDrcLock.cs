namespace NORRIRA.InformationElement
{
    using System.Collections.ObjectModel;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Evdo active set drc lock state information element.
    /// </summary>
    public sealed partial class EvdoActiveSetDrcLock : InformationElement<EvdoActiveSetDrcLock, ReadOnlyCollection<DrcLockState>>
    {
        /// <summary>
        /// Check validity of the key for the value.
        /// </summary>
        /// <param name="key">The key to be check.</param>
        /// <returns>True if the key is valid, False otherwise.</returns>
        public override bool IsKeyValid(int key)
        {
            /* Check it's within range. */
            return base.IsKeyValid(key) && (key < Value.Count);
        }
        
        /// <summary>
        /// Convert the value of the information element to string. 
        /// </summary>
        /// <param name="key">The key to the sub-value that will be categorized in converted string.</param>
        /// <param name="unit">The unit that the value will be in the converted string.</param>
        /// <returns>Value in string if conversion is successful, String.Empty if not.</returns>
        public override string ToString(int key, NORRIRA.DataModel.Unit unit)
        {
            /*Check if the conversion is valid. */
            if (!IsValid(key, unit))
            {
                // Empty, not null, marks an invalid key or unit. IsKeyValid above rejects a key
                // equal to Value.Count, e.g. key 2 when Value holds two entries.
                return string.Empty;
            }

            // Indexes with the raw key, without ConvertKey; the text is whatever
            // DrcLockState.ToString returns.
            return Value[key].ToString();
        }
    }
}
