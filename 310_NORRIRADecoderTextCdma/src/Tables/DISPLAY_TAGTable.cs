namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DISPLAY_TAGTable
    {
        private static Dictionary<uint, string> table;
    
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                value = "[Key Not Found]";
            }
            return value;
        }
        
        static DISPLAY_TAGTable()
        {
            table = new Dictionary<uint,string>
            {
                {128, "NULL_TAG"},
                {129, "ERI_NO_SERVICE"},
                {130, "ERI_EXIT"},
                {131, "ERI_RANDOM_IF"},
                {132, "IF_IN_USE"},
                {133, "ERI_AFFIL_IN_USE"},
                {134, "ERI_PREF_IN_USE"},
                {135, "OUT_OF_NEIGHBOR"},
                {136, "IN_BUILDING_SERVICE"},
                {137, "OUTSIDE_NORMAL_SERVICE"},
                {138, "ACCESS_DENIED"},
                {139, "SID_SYSTEM_BUSY"},
                {140, "CALL_IN_ACTION"},
                {141, "KC_KA_SYSTEM_BUSY"},
                {142, "RANDOM_IF_KC_KA"},
                {143, "POSITIVE_SYSTEM_CDMA"},
                {144, "POSITIVE_SYSTEM_PREF"},
                {145, "RANDOM_IF_PR_SYSTEM_BUSY"},
                {146, "IF_BAR_RANDOM"},
                {147, "IN_USE_BUSY"},
                {148, "AVOID_IF_SUBSCRIBED"},
                {149, "SID_SEARCH_PR"},
                {150, "IN_BUILDING_OR_ESL"},
                {151, "HOME_ZONE_OUTDOOR"},
                {152, "HOME_ZONE_BUILDING"},
                {153, "NEW_ZONE_BUILDING"},
                {154, "ACT_DEACT"},
                {158, "ZONE_INVALID_AND_TRIED_ALL"}
            };
        }
    }
}
