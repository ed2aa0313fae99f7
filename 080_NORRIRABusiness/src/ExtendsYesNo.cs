namespace NORRIRA.Business
{
    using System.Collections.Generic;

    /// <summary>
    /// Class containing extension methods for YewNo enum
    /// </summary>
    public static class ExtendsYesNo
    {
        /// <summary>
        /// Variable containing lookup table for string field
        /// </summary>
        private static readonly Dictionary<YesNo, string> LookupTable;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExtendsYesNo"/> class.
        /// </summary>
        static ExtendsYesNo()
        {
            var dictionary = new Dictionary<YesNo, string>();
            dictionary.Add(YesNo.Yes, "Yes");
            dictionary.Add(YesNo.No, "No");
            LookupTable = dictionary;
        }

        /// <summary>
        /// This method returns the string definition for a enum value
        /// </summary>
        /// <param name="enumValue">Enum value</param>
        /// <returns>String value of the enum value</returns>
        public static string StringValue(this YesNo enumValue)
        {
            string returnValue;
            if (!LookupTable.TryGetValue(enumValue, out returnValue))
            {
                returnValue = string.Empty;
            }

            return returnValue;
        }
    }
}
