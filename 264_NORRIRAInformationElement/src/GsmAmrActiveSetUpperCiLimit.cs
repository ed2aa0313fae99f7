/*
 * Holds the upper C/I limit list as read-only bytes and exposes one row per key. A key is valid
 * only within the list, and values convert to int or, through that conversion, to current-culture
 * text.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Domain.Refinement;   
    

    /// <summary>
    /// Represents a value of the information element GsmAmrActiveSetUpperCiLimit
    /// </summary>
    
    public sealed partial class GsmAmrActiveSetUpperCiLimit : InformationElement<GsmAmrActiveSetUpperCiLimit, ReadOnlyCollection<byte>>
    {
        /// <summary>
        /// A key counts as valid only if the base check passes and the key is below Count, so key 3
        /// on a 3-entry list is rejected.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            if (!base.IsKeyValid(key))
            {
                return false;
            }
            else if (base.Value.Count > key)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The unit is only passed to IsValid and never scales the value; the stored byte is
        /// widened to int as it is.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return (int)Value[key];
        }

        public override string ToString(int key, Unit unit)
        {
            var value = ToInt32(key, unit);
            if (value == null)
            {
                return String.Empty;
            }

            // An invalid key yields an empty string rather than null. Valid values are formatted
            // with the current culture.
            return value.Value.ToString(CultureInfo.CurrentCulture);
        }
    }
}
