namespace NORRIRA.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Extends the <see cref="WcdmaScanCellType"/> enumeration.
    /// </summary>
    public static class ExtendsWcdmaScanCellType
    {
        private static Dictionary<WcdmaScanCellType, string> WcdmaScanCellTypeStrings;

        /// <summary>
        /// Gets the <see cref="string"/> value which is assigned for <see cref="WcdmaScanCellType"/>.
        /// </summary>
        /// <param name="value">The <see cref="WcdmaScanCellType"/> value.</param>
        /// <returns>the corresponding <see cref="string"/> value if exists else returns <see cref="string.Empty"/>.</returns>
        public static string StringValue(this WcdmaScanCellType value)
        {
            string typeToStringValue;
            WcdmaScanCellTypeStrings.TryGetValue(value, out typeToStringValue);
            return typeToStringValue ?? string.Empty;
        }

        /// <summary>
        /// Initializes the <see cref="ExtendsWcdmaScanCellType"/> class.
        /// </summary>
        static ExtendsWcdmaScanCellType()
        {
            var keyToValue = new Dictionary<WcdmaScanCellType, string>();

            // Update the list according to new <see cref="WcdmaScanCellType"/>.
            keyToValue.Add(WcdmaScanCellType.StrongestServing, "serSector");
            keyToValue.Add(WcdmaScanCellType.Other, "other");
            keyToValue.Add(WcdmaScanCellType.NeighborToStrongest, "nrstOfStrongest");

            WcdmaScanCellTypeStrings = keyToValue;
        }
    }
}
