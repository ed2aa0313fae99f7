#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EpsRrcInternalEventTypeTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "EPS_RRC_INTERNAL_EVENT_IND_RACH_STARTED" }, 
            { 1, "EPS_RRC_INTERNAL_EVENT_IND_NO_SIB8_NON_EMERGENCY" }, 
            { 2, "EPS_RRC_INTERNAL_EVENT_IND_CELL_TO_EMERG" }, 
            { 3, "EPS_RRC_INTERNAL_EVENT_IND_BLANKING_STARTED" }, 
            { 4, "EPS_RRC_INTERNAL_EVENT_IND_BLANKING_STOPPED" }, 
        };

        /// <summary>
        /// look up value
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the string value for the key.</returns>
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (table.TryGetValue(key, out retVal) == false)
            {
                retVal = "Event not defined";
            }
            return retVal;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DOWN_UPTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>()
        {
            { 0, "Down" }, 
            { 1, "Up" }, 
        };

        /// <summary>
        /// look up value
        /// </summary>
        /// <param name="key">the key</param>
        /// <returns>the string value for the key.</returns>
        public static string Lookup(uint key)
        {
            string retVal = string.Empty;
            if (table.TryGetValue(key, out retVal) == false)
            {
                retVal = "Event not defined";
            }
            return retVal;
        }
    }
}
#pragma warning restore 1591
