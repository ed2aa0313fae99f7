namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    /// <summary>
    /// Provides lookup for values of <see cref="HarqIndicator"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HarqIndicatorTable
    {
        /// <summary>
        /// The lookup table for the values of the <see cref="HarqIndicator"/> enumeration.
        /// </summary>
        private static Dictionary<HarqIndicator, string> table = new Dictionary
            <HarqIndicator, string>
        {
            { HarqIndicator.NewData, "NEW DATA" },
            { HarqIndicator.Retransmission, "RETRANSMISSION" },
        };

        /// <summary>
        /// Looks up the textual description for a value of the <see cref="HarqIndicator" />
        /// type.
        /// </summary>
        /// <param name="key">
        /// The value of the <see cref="HarqIndicator"/> enumeration.
        /// </param>
        /// <returns>
        /// The textual description of the enumeration, or a string representation of its name if
        /// a description has not been defined for it.
        /// </returns>
        public static string Lookup(HarqIndicator key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(HarqIndicator), key))
                {
                    result = Enum.GetName(typeof(HarqIndicator), key);
                }
                else
                {
                    result = TextConstants.NoDescriptionFound;
                }
            }

            return result;
        }
    }
}
