namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;

    /// <summary>
    /// Provides lookup for values of <see cref="RntiType"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RntiTypeTable
    {
        /// <summary>
        /// The lookup table for the values of the <see cref="RntiType"/> enumeration.
        /// </summary>
        private static Dictionary<RntiType, string> table;

        /// <summary>
        /// Looks up the textual description for a value of the <see cref="RntiType" /> type.
        /// </summary>
        /// <param name="key">
        /// The value of the <see cref="RntiType"/> enumeration.
        /// </param>
        /// <returns>
        /// The textual description of the enumeration, or a string representation of its name if
        /// a description has not been defined for it.
        /// </returns>
        public static string Lookup(RntiType key)
        {
            string result = string.Empty;
            if (table.TryGetValue(key, out result) == false)
            {
                if (Enum.IsDefined(typeof(RntiType), key))
                {
                    result = Enum.GetName(typeof(RntiType), key);
                }
                else
                {
                    result = TextConstants.NoDescriptionFound;
                }
            }

            return result;
        }

        /// <summary>
        /// Initializes the static data fields of the <see cref="RntiTypeTable"/> type.
        /// </summary>
        static RntiTypeTable()
        {
            Dictionary<RntiType, string> tempTable = new Dictionary<RntiType, string>();
            tempTable.Add(RntiType.C_Rnti, "C-Rnti");
            tempTable.Add(RntiType.CellRadioNetworkTemporaryIdentifier, 
                "Cell Radio Network Temporary Identifier");
            tempTable.Add(RntiType.ControlChannelRequest_Rntai, "Control Channel Request (Rntai)");
            tempTable.Add(RntiType.FacchCsRecommendationNrXxx, 
                "FACCH/CS recommendation Nr.xxx");
            tempTable.Add(RntiType.FacchPsRecommendationNrXxx, 
                "FACCH/PS recommendation Nr.xxx");
            tempTable.Add(RntiType.NokiaScchResponseData, "Nokia SCCH response data");
            tempTable.Add(RntiType.RandomAccessChannel_RachId, 
                "Random Access Channel (RachId)");
            table = tempTable;
        }
    }
}
