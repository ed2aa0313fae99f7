using System;
using System.Collections.Generic; 

namespace NORRIRA.Decoder.Text.Pctel.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class BandwidthCodesTableTable
    {
        public static string Lookup(UInt32 key)
        {
            string returnValue = string.Empty;
            if(!(table.TryGetValue(key, out returnValue)))
            {
                returnValue = "?";
            }
            return returnValue;
        }
        static Dictionary<UInt32, string> table = 
            new Dictionary<UInt32, string>()
{
{0, "30kHz" },
{1, "200kHz" },
{2, "3.84MHz" },
{3, "50kHz" },
{4, "1.25MHz" },
{5, "12.5kHz" },
{6, "1.28MHz" },
{7, "5MHz" },
{8, "10MHz" },
{9, "250kHz" },
{10, "3.75MHz" },
{11, "3x1.25MHz" },
{12, "1.25kHz" },
{13, "5kHz" },
{14, "10kHz" },
{15, "20kHz" },
{16, "40kHz" },
{17, "80kHz" },
{18, "180kHz" },
{19, "1.4MHz" },
{20, "3MHz" },
{21, "15MHz" },
{22, "20MHz" },
{23, "1.08MHz" },
{24, "2.7MHz" },
{25, "4.5MHz" },
{26, "9MHz" },
{27, "13.5MHz" },
{28, "18MHz" },
{29, "100kHz" },
{30, "25kHz" },
{31, "160kHz" },
{32, "2MHz" },
{33, "4MHz" },
{34, "8MHz" },
{35, "22MHz" },
{36, "40MHz" },
{37, "80MHz" },
{38, "160MHz" },
};
    }
}
