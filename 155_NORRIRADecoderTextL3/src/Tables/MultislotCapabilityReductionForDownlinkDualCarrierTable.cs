using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class MultislotCapabilityReductionForDownlinkDualCarrierTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {0,"No reduction"}, {1,"The MS supports 1 timeslot fewer than the maximum number of receive timeslots"}, {2,"The MS supports 2 timeslots fewer than the maximum number of receive timeslots"}, {3,"The MS supports 3 timeslots fewer than the maximum number of receive timeslots"}, {4,"The MS supports 4 timeslots fewer than the maximum number of receive timeslots"}, {5,"The MS supports 5 timeslots fewer than the maximum number of receive timeslots"}, {6,"The MS supports 6 timeslots fewer than the maximum number of receive timeslots"}, {7,"Reserved for future use"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "Undefined value";
            }
            return retString;
        }
    }
}
