/*
 * Holds scrambling codes in a dictionary from a combined key to a code. It returns the code for a
 * key as an int or an invariant-culture string, or null or empty when the key and unit fail
 * IsValid.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class WcdmaScannedScramblingCode : InformationElement<WcdmaScannedScramblingCode, IDictionary<int, int>>
    {
        /// <summary>
        /// Adds to the base check that the key exists in the dictionary; the indexer reads below
        /// would throw KeyNotFoundException for a missing key.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key) && base.Value.ContainsKey(key);
        }

        public override Int32? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            Int32? result = base.Value[key];
            return result;
        }

        public override string ToString(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return string.Empty;
            }
            return base.Value[key].ToString(CultureInfo.InvariantCulture);
        }
    }
}
