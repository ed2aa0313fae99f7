/*
 * Holds the per-key values of the HS-SCCH decode attempt count, stored as a read-only list of
 * Int32. Each accessor maps the external key through ConvertKey to a list index. A key is valid
 * only if the base check passes, the index is inside the list and the stored count is not
 * negative. ToInt32 and ToString return null or an empty string when IsValid fails, and the value
 * otherwise.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
	public sealed partial class HspaHsScchDecodeAttemptCount:InformationElement<HspaHsScchDecodeAttemptCount,ReadOnlyCollection<Int32>>
	{


		public override bool IsKeyValid(Int32 key)
		{
            // The checks run in order and stop early, so the list is indexed only after the range
            // check has passed.
            return base.IsKeyValid(key) && IsKeyInRange(ConvertKey(key)) && IsElementValid(Value[ConvertKey(key)]);
		}
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value[ConvertKey(key)];
        }      
        
        public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            // Formats with the invariant culture, so the text has no culture-dependent digits or
            // separators.
            var val = Value[ConvertKey(key)];
            return val.ToString(CultureInfo.InvariantCulture);
        }

        private static bool IsElementValid(Int32 attemptCount)
        {
            return attemptCount >= 0;
        }

        /// <summary>
        /// Accepts indices 0 through Count-1; an empty list makes every key out of range.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return key >= 0 && key < Value.Count;
        }
    }
}
