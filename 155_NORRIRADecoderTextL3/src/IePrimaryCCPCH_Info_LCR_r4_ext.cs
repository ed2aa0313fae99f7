#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePrimaryCCPCH_Info_LCR_r4_ext
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4_ext ie, FormatData formatData, TextDecoderContext context)
        {

            string theString = String.Empty;

            if (ie.tstd_Indicator == NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4_ext.Enumtstd_Indicator.@False)
            {
                theString = "False";
            }
            else
            {
                theString = "True";
            }

            formatData.AddField("tstd-Indicator", theString);

        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4_ext ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePrimaryCCPCH_Info_LCR_r4_ext ie)
        {
            return "PrimaryCCPCH_Info_LCR_r4_ext";
        }
    }

}
