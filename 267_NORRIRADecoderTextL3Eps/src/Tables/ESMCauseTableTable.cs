namespace NORRIRA.Decoder.Text.L3Eps.Tables
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ESMCauseTableTable
    {
        static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retVal = string.Empty;

            if (!table.TryGetValue(key, out retVal))
            {
                retVal = "";
            }
            return retVal;
        }

        static ESMCauseTableTable()
        {
            Dictionary<uint, string> newTable = new Dictionary<uint, string>();
            newTable.Add(8,"Network failure");
            newTable.Add(26,"Insufficient resources");
            newTable.Add(27,"Missing or unknown APN");
            newTable.Add(28,"Unknown PDN type");
            newTable.Add(29,"User authentication failed");
            newTable.Add(30,"Request rejected by Serving GW or PDN GW");
            newTable.Add(31,"Request rejected, unspecified");
            newTable.Add(32,"Service option not supported");
            newTable.Add(33,"Requested service option not subscribed");
            newTable.Add(34,"Service option temporarily out of order");
            newTable.Add(35,"PTI already in use");
            newTable.Add(36,"Regular deactivation");
            newTable.Add(37,"EPS QoS not accepted");
            newTable.Add(38,"Network failure");
            newTable.Add(39,"Reactivation requested");
            newTable.Add(41,"Semantic error in the TFT operation");
            newTable.Add(42,"Syntactical error in the TFT operation");
            newTable.Add(43,"Invalid EPS bearer identity");
            newTable.Add(44,"Semantic errors in packet filter(s)");
            newTable.Add(45,"Syntactical errors in packet filter(s)");
            newTable.Add(46,"Out of LADN service area");
            newTable.Add(47,"PTI mismatch");
            newTable.Add(49,"QCI not supported");
            newTable.Add(50,"Instruction not supported");
            newTable.Add(51,"Network failure");
            newTable.Add(52,"Network failure");
            newTable.Add(53,"Semantically incorrect message");
            newTable.Add(54,"Invalid mandatory information");
            newTable.Add(55,"Message type non-existent or not implemented");
            newTable.Add(56,"Message type not compatible with the protocol state");
            newTable.Add(59,"Information element non-existent or not implemented");
            newTable.Add(60,"Conditional IE error");
            newTable.Add(65,"Conditional IE error");
            newTable.Add(66,"Network failure");
            newTable.Add(81,"Semantically incorrect message");
            newTable.Add(95,"Semantically incorrect message");
            newTable.Add(96,"Invalid mandatory information");
            newTable.Add(97,"Message type/EPS bearer context state mismatch");
            newTable.Add(98,"Maximum number of EPS bearers reached");
            newTable.Add(99,"Requested APN not supported in current RAT and PLMN combination");
            newTable.Add(100,"EPS QoS not accepted by the network");
            newTable.Add(101,"Network failure");
            newTable.Add(111,"Semantically incorrect message");
            newTable.Add(112,"Conditional IE error");

            table = newTable;
        }
    }
}
