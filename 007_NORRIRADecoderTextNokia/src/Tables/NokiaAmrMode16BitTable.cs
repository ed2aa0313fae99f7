namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    /// <summary>
    /// Provides lookup for values of <see cref="NokiaAmrMode16Bit"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaAmrMode16BitTable
    {
        /// <summary>
        /// The lookup table for the values of the <see cref="NokiaAmrMode16Bit"/> enum.
        /// </summary>
        private static Dictionary<NokiaAmrMode16Bit, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the <see cref="NokiaAmrMode16Bit" />
        /// type.
        /// </summary>
        /// <param name="key">
        /// The value of the <see cref="NokiaAmrMode16Bit"/> enumeration.
        /// </param>
        /// <returns>
        /// The textual description of the enumeration, or a string representation of its name if
        /// a description has not been defined for it.
        /// </returns>
        public static string Lookup(NokiaAmrMode16Bit key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(NokiaAmrMode16Bit), key))
                {
                    result = Enum.GetName(typeof(NokiaAmrMode16Bit), key);
                }
                else
                {
                    result = "Unknown value";
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the static data fields of the <see cref="NokiaAmrMode16BitTable"/> type.
        /// </summary>
        static NokiaAmrMode16BitTable()
        {
            Dictionary<NokiaAmrMode16Bit, string> tempTable = new Dictionary<NokiaAmrMode16Bit, string>();
            tempTable.Add(NokiaAmrMode16Bit.AmrSid_Update, "AMR_SID_UPDATE");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode0, "AMR_SPEECH_MODE_0");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode1, "AMR_SPEECH_MODE_1");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode2, "AMR_SPEECH_MODE_2");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode3, "AMR_SPEECH_MODE_3");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode4, "AMR_SPEECH_MODE_4");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode5, "AMR_SPEECH_MODE_5");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode6, "AMR_SPEECH_MODE_6");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode7, "AMR_SPEECH_MODE_7");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode8, "AMR_SPEECH_MODE_8");
            tempTable.Add(NokiaAmrMode16Bit.AmrSpeechMode9, "AMR_SPEECH_MODE_9");
            tempTable.Add(NokiaAmrMode16Bit.NoTransmission, "NO TRANSMISSION");
            table = tempTable;
        }
    }
}
