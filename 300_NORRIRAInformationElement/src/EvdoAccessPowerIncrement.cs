using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Represents the <i>EV-DO Access Power Increment</i> information element.
    /// <para>Associated identity: <see cref="InformationElementIdentity.EvdoAccessPowerIncrement"/>.</para>
    /// </summary>
    public sealed partial class EvdoAccessPowerIncrement : InformationElement<EvdoAccessPowerIncrement, byte>
    {
        /// <summary>
        /// Returns an Int32 representation of the current value given an optional Key and the Unit.
        /// </summary>
        /// <param name="key">The optional key parameter.</param>
        /// <param name="unit">The Unit</param>
        /// <returns>The Int32 representation.</returns>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            // If IsValid fails there is no number to give. Null is returned rather than 0, which
            // would look like a real increment. The key and unit are not consulted.
            if(IsValid())
                return Value;

            return null;
        }

        /// <summary>
        /// Returns a string representation of the current value given an optional Key and the Unit.
        /// </summary>
        /// <param name="key">The optional key parameter.</param>
        /// <param name="unit">The Unit</param>
        /// <returns>The string representation, may be <see cref="String.Empty"/></returns>
        /// <remarks>
        /// Do not confuse this method with any similarly defined method in <see cref="Object">Object</see>.
        /// </remarks>
        public override string ToString(Int32 key, Unit unit)
        {
            // Invariant culture keeps the text the same under every locale, so an increment of 6
            // always becomes "6".
            if(IsValid())
            {
                byte value = Value;

                return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            // Empty text pairs with the null from ToInt32 for the same state.
            return string.Empty;
        }
    }
}
