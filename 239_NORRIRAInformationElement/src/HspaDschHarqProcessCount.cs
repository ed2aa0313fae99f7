using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using System.Globalization;
using System.Linq;
using Refinement = NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Contains the number of DSCH HARQ processes.
    /// </summary>
    public sealed partial class HspaDschHarqProcessCount : InformationElement<HspaDschHarqProcessCount, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// A key is valid only if the base accepts it, its converted index lies inside the
        /// collection, and the element at that index is at most 16. A key outside the collection
        /// returns false instead of throwing.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (base.IsKeyValid(key))
            {
                if (IsKeyInRange(ConvertKey(key)))
                    return IsElementValid(Value[ConvertKey(key)]);
            }

            return false;
        }

        /// <summary>
        /// Gets the value converted to a signed 32-bit integer. If the key is not valid or this object doesn't
        /// have a value then null is returned.
        /// </summary>
        /// <param name="unit">The unit the method shall use to format the value to a string representation.</param>
        /// <param name="key">The key to use to retrieve the value and calculate the interval rate for.</param>
        /// <returns></returns>
        public override Nullable<int> ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return null;

            // ConvertKey turns the caller's key into a position in Value. IsKeyValid uses the same
            // conversion, so both look at the same element.
            return (int)Value[ConvertKey(key)];
        }

        /// <summary>
        /// Gets the value formatted into a string representation.
        /// </summary>
        /// <param name="unit">The unit the method shall use to format the value to a string representation.</param>
        /// <param name="key">The key to use to retrieve the value and format the string representation of.</param>
        /// <returns></returns>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
                return string.Empty;

            byte value = Value[ConvertKey(key)];

            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// Values above 16 make the element invalid, matching the descriptor's 0 to 16 range.
        /// </summary>
        private static bool IsElementValid(byte value)
        {
            if (value >= 0)
            {
                return (value <= 16);
            }
            return false;
        }

        private bool IsKeyInRange(int key)
        {
            // Guards Value's indexer, which throws for a negative index or one at or past Count.
            // For example, with 4 entries only 0 to 3 pass.
            return ((key >= 0) && (key < Value.Count));
        }
    }

    #region HspaDschHarqProcessCountComposer

    /// <summary>
     /// Composes information elements that are of the class <see cref="HspaDschHarqProcessCount"/>.
     /// </summary>
     [Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.HspaDschHarqProcessCount)]
    public abstract class HspaDschHarqProcessCountComposer
        : Refinement.Composer.Composer
    {
        protected HspaDschHarqProcessCountComposer()
        {

        }

        /// <summary>
        /// Shall be called when an information element shall be created.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, IEnumerable<byte> value)
        {
            // Latest value may be null...
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschHarqProcessCount) || 
                !LatestHspaDschHarqProcessCount.Value.SequenceEqual(value))
            {                    
                // Sends only when there is no in-context latest element or the new sequence
                // differs element by element. For example, {4, 6} followed by {4, 6} sends
                // nothing, while {4, 6, 0} sends a new element.
                LatestHspaDschHarqProcessCount = new HspaDschHarqProcessCount(utcTime, ProviderInstanceIdentity, value);                
                Send(LatestHspaDschHarqProcessCount);
            }
        }


        /// <summary>
        /// Shall be called when an information element that is out of context shall be created.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // A value-less element is sent only while the latest one passes IsNotNullAndInContext.
            // Otherwise repeated calls would add nothing new.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestHspaDschHarqProcessCount))
            {
                LatestHspaDschHarqProcessCount = new HspaDschHarqProcessCount(utcTime, ProviderInstanceIdentity);
                Send(LatestHspaDschHarqProcessCount);
            }
        }

        /// <summary>
        /// The latest information element that was created.
        /// </summary>
        protected HspaDschHarqProcessCount LatestHspaDschHarqProcessCount { get; private set; }
    }

    #endregion
}
