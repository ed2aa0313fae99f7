using System.Collections.Generic;

namespace NORRIRA.Business
{
    /// <summary>
    /// Provides user friendly string representations of <see cref="HspaSessionTypeValue"/> values.
    /// </summary>
    public static class ExtendsHspaSessionTypeValue
    {
        #region Constants and Fields

        /// <summary>
        /// Finite number of possible hspa session types. 
        /// </summary>
        private static readonly Dictionary<HspaSessionTypeValue, string> LookupTable = CreateLookupTable();

        #endregion Constants and Fields

        #region Public methods

        /// <summary>
        /// Makes the type safe and user friendly from a <see cref="HspaSessionTypeValue"/>.
        /// </summary>
        /// <param name="enumValue">The HSPA session type</param>
        /// <returns>A string representation of the <see cref="HspaSessionTypeValue"/>.</returns>
        public static string StringValue(this HspaSessionTypeValue enumValue)
        {
            string result;
            if (!LookupTable.TryGetValue(enumValue, out result))
            {
                result = string.Empty;
            }

            return result;
        }

        #endregion Public methods

        #region Non-Public methods

        /// <summary>
        /// Creates the lookup table.
        /// </summary>
        /// <returns>Lookup table.</returns>
        private static Dictionary<HspaSessionTypeValue, string> CreateLookupTable()
        {
            Dictionary<HspaSessionTypeValue, string> lookupTable = new Dictionary<HspaSessionTypeValue, string>();
            lookupTable.Add(HspaSessionTypeValue.Hsdpa, "HSDPA");
            lookupTable.Add(HspaSessionTypeValue.Hspa, "HSPA");
            lookupTable.Add(HspaSessionTypeValue.HspaPlusMimo, "HSPA+ MIMO");
            lookupTable.Add(HspaSessionTypeValue.HspaPlusMultiCarrier, "HSPA+ Multi-cell");
            lookupTable.Add(HspaSessionTypeValue.HspaPlusDualCarrier, "HSPA+ DC");

            return lookupTable;
        }

        #endregion Non-Public methods
    }
}
