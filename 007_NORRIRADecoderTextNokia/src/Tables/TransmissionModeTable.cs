namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    /// <summary>
    /// Provides lookup for values of <see cref="TransmissionMode"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransmissionModeTable
    {
        /// <summary>
        /// The lookup table for the values of the <see cref="TransmissionMode"/> enumeration.
        /// </summary>
        private static Dictionary<TransmissionMode, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the <see cref="TransmissionMode" />
        /// type.
        /// </summary>
        /// <param name="key">
        /// The value of the <see cref="TransmissionMode"/> enumeration.
        /// </param>
        /// <returns>
        /// The textual description of the enumeration, or a string representation of its name if
        /// a description has not been defined for it.
        /// </returns>
        public static string Lookup(TransmissionMode key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(TransmissionMode), key))
                {
                    result = Enum.GetName(typeof(TransmissionMode), key);
                }
                else
                {
                    result = TextConstants.NoDescriptionFound;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the static data fields of the <see cref="TransmissionModeTable"/> type.
        /// </summary>
        static TransmissionModeTable()
        {
            Dictionary<TransmissionMode, string> tempTable = new Dictionary<TransmissionMode, string>();
            tempTable.Add(TransmissionMode.NoDiversity, "No Diversity");
            tempTable.Add(TransmissionMode.DiversityDataDualStreamClosedLoop, "Diversity, Data, Dual Stream Closed Loop");
            tempTable.Add(TransmissionMode.DiversityDataSingleStreamClosedLoop, "Diversity, Data, Single Stream Closed Loop");
            tempTable.Add(TransmissionMode.DiversityDataSingleStreamOpenLoop, "Diversity, Data, Single Stream Open Loop");
            tempTable.Add(TransmissionMode.DiversityVoiceDualStreamClosedLoop, "Diversity, Voice, Dual Stream Closed Loop");
            tempTable.Add(TransmissionMode.DiversityVoiceSingleStreamClosedLoop, "Diversity, Voice, Single Stream Closed Loop");
            tempTable.Add(TransmissionMode.DiversityVoiceSingleStreamOpenLoop, "Diversity, Voice, Single Stream Open Loop");
            tempTable.Add(TransmissionMode.UnknownTransmissionMode, "Unknown transmission mode");
            table = tempTable;
        }
    }
}
