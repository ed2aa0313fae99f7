namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class CampStatusTable
    {
        private static Dictionary<CampStatus, string> table;

        public static String Lookup(CampStatus key)
        {
            String ret = String.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(CampStatus), key))
                {
                    ret = Enum.GetName(typeof(CampStatus), key);
                }
                else
                {
                    ret = Qualcomm.Static.Empty;
                }
            }
            return ret;
        }

        static CampStatusTable()
        {
            table = new Dictionary<CampStatus, String>
            {
                { CampStatus.CAMPED, Domain.L3.Cell.Status.Camped },
                { CampStatus.ATTEMPTING_TO_CAMP, Domain.L3.Cell.Status.AttemptingToCamp },
                { CampStatus.NOT_ATTEMPTING_TO_CAMP, Domain.L3.Cell.Status.NotCamped },
            };
        }
    }
}
