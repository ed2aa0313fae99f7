namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    /// <summary>
    /// <refdoc:EdchChannelStatusTable />
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EdchChannelStatusTable
    {
        /// <summary>
        /// Hash table of 'Enums.EdchChannelStatus'.
        /// </summary>
        private static Dictionary<EdchChannelStatus, string> table = new Dictionary<EdchChannelStatus, string>
        {
            { EdchChannelStatus.ChannelToSwitchOff, "Switch off, if configured" },
            { EdchChannelStatus.ChannelActive, "Already active or configured" },
        };

        /// <summary>
        /// Looks up a value in the table of 'Enums.EdchChannelStatus'.
        /// </summary>
        /// <param name='key'>
        /// This is the key to look up.
        /// </param>
        /// <returns>
        /// The value from the table if found; otherwise a formated enum value.
        /// </returns>
        public static string Lookup(EdchChannelStatus key)
        {
            string value = string.Empty;

            if (!table.TryGetValue(key, out value))
            {
                if (Enum.IsDefined(typeof(EdchChannelStatus), key))
                {
                    value = Enum.GetName(typeof(EdchChannelStatus), key);
                }
                else
                {
                    value = "Unknown";
                }
            }

            return value;
        }
    }
}
