using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetup_v780ext_IEs
    {
        public static void FormatIE(this Messages.L3.IeRRCConnectionSetup_v780ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalhs_DSCH_TBSizeTable.HasValue)
            {
                string s1 = String.Empty;
                s1 = String.Format("{0}", HS_DSCH_TBSizeTableTable.Lookup(ie.Optionalhs_DSCH_TBSizeTable.Value));
                formatData.AddField("hs-DSCH-TBSizeTable", s1);
            }
        }
        public static string GetValueText(this Messages.L3.IeRRCConnectionSetup_v780ext_IEs ie)
        {
            string result = String.Empty;
            return result;
        }

        public static string GetName(this Messages.L3.IeRRCConnectionSetup_v780ext_IEs ie)
        {
            return "RRCConnectionSetup_v780ext_IEs";
        }

    }
}
