using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    /// <summary>
    /// Table is used to convert numeric values to strings according to a given match   
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommRrStateTable
    {
        private static System.Collections.Generic.Dictionary<Messages.Qualcomm.QualcommRrState, string> table;

        /// <summary>Lookup method is an integral part of Table class</summary>
        /// <remarks> 
        /// Lookup method accepts the key to search if exists in the Dictionary added with entries
        /// Upon successfull search it returns the corresonding string value
        /// In case if key not found it returns the name of the enum member, or empty string if the key is not a defined member
        /// </remarks>
        /// <param name="key">Key to be searched in the Table instance</param>
        ///<returns>Corresponding string to Key or empty string</returns>
        public static string Lookup(Messages.Qualcomm.QualcommRrState key)
        {
            string returnVal = string.Empty;
            if (table.TryGetValue(key, out returnVal).Equals(true))
            {
            }
            else
            {
                if (Enum.IsDefined(typeof(Messages.Qualcomm.QualcommRrState), key).Equals(true))
                {
                    returnVal = Enum.GetName(typeof(Messages.Qualcomm.QualcommRrState), key);
                }
                else
                {
                    returnVal = "";
                }
            }
            return returnVal;
        }
        /// <summary>Table is used to convert numeric values to strings according to a given match   </summary>
        static QualcommRrStateTable()
        {
            table = new System.Collections.Generic.Dictionary<Messages.Qualcomm.QualcommRrState, string>();
    table.Add((Messages.Qualcomm.QualcommRrState)0, "");
    table.Add((Messages.Qualcomm.QualcommRrState)1, "CELL_DCH_1");
    table.Add((Messages.Qualcomm.QualcommRrState)2, "CELL_DCH_2");
    table.Add((Messages.Qualcomm.QualcommRrState)3, "CELL_DCH_3");
    table.Add((Messages.Qualcomm.QualcommRrState)4, "CELL_DCH_4");
    table.Add((Messages.Qualcomm.QualcommRrState)5, "DCH_PCCPCH");
    table.Add((Messages.Qualcomm.QualcommRrState)6, "CELL_FACH_FROM_CELL_DCH");
    table.Add((Messages.Qualcomm.QualcommRrState)7, "CELL_FACH_PCCPCH");
    table.Add((Messages.Qualcomm.QualcommRrState)8, "MIDAMBLE_CONFIG_UPDATE");
    table.Add((Messages.Qualcomm.QualcommRrState)9, "CELL_FACH_1");
    table.Add((Messages.Qualcomm.QualcommRrState)10, "CELL_FACH_2");
    table.Add((Messages.Qualcomm.QualcommRrState)11, "CELL_FACH_3");
    table.Add((Messages.Qualcomm.QualcommRrState)12, "CELL_FACH_4");
    table.Add((Messages.Qualcomm.QualcommRrState)13, "IDLE_PCCPCH");
    table.Add((Messages.Qualcomm.QualcommRrState)14, "SNOOZE");
    table.Add((Messages.Qualcomm.QualcommRrState)15, "NON_DRX");
    table.Add((Messages.Qualcomm.QualcommRrState)16, "CELL_PCH_1");
    table.Add((Messages.Qualcomm.QualcommRrState)17, "CELL_PCH_2");
    table.Add((Messages.Qualcomm.QualcommRrState)18, "CELL_PCH_3");
    table.Add((Messages.Qualcomm.QualcommRrState)19, "CELL_PCH_4");
    table.Add((Messages.Qualcomm.QualcommRrState)20, "CELL_PCH_PCCPCH");
    table.Add((Messages.Qualcomm.QualcommRrState)21, "CELL_PCH_INACTIVITY");
    table.Add((Messages.Qualcomm.QualcommRrState)22, "URA_PCH_INACTIVITY");
    table.Add((Messages.Qualcomm.QualcommRrState)23, "URA_PCH_1");
    table.Add((Messages.Qualcomm.QualcommRrState)24, "URA_PCH_2");
    table.Add((Messages.Qualcomm.QualcommRrState)25, "URA_PCH_3");
    table.Add((Messages.Qualcomm.QualcommRrState)26, "URA_PCH_4");
    table.Add((Messages.Qualcomm.QualcommRrState)27, "CCCH_FROM_CELL_PCH");
    table.Add((Messages.Qualcomm.QualcommRrState)28, "CELL_FACH_CELLRESEL");
    table.Add((Messages.Qualcomm.QualcommRrState)29, "CELL_DCH_CELLRESEL");
    table.Add((Messages.Qualcomm.QualcommRrState)30, "IDLE_CELLRESEL");
    table.Add((Messages.Qualcomm.QualcommRrState)31, "PHYCHAN_ESTAB");
    table.Add((Messages.Qualcomm.QualcommRrState)32, "CLOSED_LOOP_TIMING_ADJ");
        }
    }
}
