using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.L3.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class GmmCauseValueTable
    {
        private static Dictionary<uint,string> table = new Dictionary<uint, string> 
        { 
             {2,"IMSI unknown in HLR"}, {3,"Illegal MS"}, {5,"IMEI not accepted"}, {6,"Illegal ME"}, {7,"GPRS services  not allowed"}, {8,"GPRS services and non-GPRS services not allowed"}, {9,"MS identity cannot be derived by the network"}, {10,"Implicitly detached"}, {11,"PLMN not allowed"}, {12,"Location Area not allowed"}, {13,"Roaming not allowed in this location area"}, {14,"GPRS services not allowed in this PLMN"}, {15,"No Suitable Cells In Location Area"}, {16,"MSC temporarily not reachable"}, {17,"Network failure"}, {20,"MAC failure"}, {21,"Synch failure"}, {22,"Congestion"}, {23,"GSM authentication unacceptable"}, {25,"Not authorized for this CSG"}, {28,"SMS provided via GPRS in this routing area"}, {40,"No PDP context activated"}, {48,"Retry upon entry into a new cell"}, {49,"Retry upon entry into a new cell"}, {50,"Retry upon entry into a new cell"}, {51,"Retry upon entry into a new cell"}, {52,"Retry upon entry into a new cell"}, {53,"Retry upon entry into a new cell"}, {54,"Retry upon entry into a new cell"}, {55,"Retry upon entry into a new cell"}, {56,"Retry upon entry into a new cell"}, {57,"Retry upon entry into a new cell"}, {58,"Retry upon entry into a new cell"}, {59,"Retry upon entry into a new cell"}, {60,"Retry upon entry into a new cell"}, {61,"Retry upon entry into a new cell"}, {62,"Retry upon entry into a new cell"}, {63,"Retry upon entry into a new cell"}, {95,"Semantically incorrect message"}, {96,"Invalid mandatory information"}, {97,"Message type non-existent or not implemented"}, {98,"Message type not compatible with the protocol state"}, {99,"Information element non-existent or not implemented"}, {100,"Conditional IE error"}, {101,"Message not compatible with the protocol state"}, {111,"Protocol error, unspecified"},  
        };
        public static string Lookup(uint key)
        {
            string retString = string.Empty;
            if (!table.TryGetValue(key, out retString))
            {
                retString = "(Treated as) Protocol error, unspecified";
            }
            return retString;
        }
    }
}
