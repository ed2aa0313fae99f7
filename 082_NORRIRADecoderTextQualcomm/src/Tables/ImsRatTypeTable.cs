namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.Qualcomm;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class ImsRatTypeTable
    {
        private static Dictionary<ImsRatType, string> table;

        public static String Lookup(ImsRatType key)
        {
            String ret = String.Empty;
            if (!table.TryGetValue(key, out ret))
            {
                if (Enum.IsDefined(typeof(ImsRatType), key))
                {
                    ret = Enum.GetName(typeof(ImsRatType), key);
                }
                else
                {
                    ret = Qualcomm.Static.Empty;
                }
            }
            return ret;
        }

        static ImsRatTypeTable()
        {
            table = new Dictionary<ImsRatType, String>
            {
                { ImsRatType.IMS_RAT_INACTIVE, Qualcomm.ImsRatType.INACTIVE },
                { ImsRatType.IMS_RAT_HRPD, Qualcomm.ImsRatType.HRPD },
                { ImsRatType.IMS_RAT_LTE_FDD, Qualcomm.ImsRatType.LTE_FDD },
                { ImsRatType.IMS_RAT_LTE_TDD, Qualcomm.ImsRatType.LTE_TDD },
                { ImsRatType.IMS_RAT_LTE_UNKNOWN, Qualcomm.ImsRatType.LTE_UNKNOWN },
                { ImsRatType.IMS_RAT_HSUPA, Qualcomm.ImsRatType.HSUPA },
                { ImsRatType.IMS_RAT_EHRPD, Qualcomm.ImsRatType.EHRPD },
                { ImsRatType.IMS_RAT_WIFI, Qualcomm.ImsRatType.WIFI },
                { ImsRatType.IMS_RAT_SCWIFI, Qualcomm.ImsRatType.SCWIFI },
                { ImsRatType.IMS_RAT_3GPP2, Qualcomm.ImsRatType.CDMA_1X },
                { ImsRatType.IMS_RAT_NONE, Qualcomm.ImsRatType.NONE }
            };
        }
    }
}
