#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
# region Generated File
        
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellUpdate_v860ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v860ext_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {

#pragma warning restore 1591

            if (ie.OptionalsupportOfCommonEDCH != null)
            {
                formatData.BeginIE("supportOfCommonEDCH: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfCommonEDCH));
                ie.OptionalsupportOfCommonEDCH.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalsupportOfHS_DSCHDRXOperation != null)
            {
                formatData.BeginIE("supportOfHS-DSCHDRXOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfHS_DSCHDRXOperation));
                ie.OptionalsupportOfHS_DSCHDRXOperation.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalsupportOfMACiis != null)
            {
                formatData.BeginIE("supportOfMACiis: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfMACiis));
                ie.OptionalsupportOfMACiis.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalsupportOfSPSOperation != null)
            {
                formatData.BeginIE("supportOfSPSOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfSPSOperation));
                ie.OptionalsupportOfSPSOperation.FormatIE(formatData, context);
                formatData.EndIE();
            }
                    
            if (ie.OptionalsupportOfControlChannelDRXOperation != null)
            {
                formatData.BeginIE("supportOfControlChannelDRXOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfControlChannelDRXOperation));
                ie.OptionalsupportOfControlChannelDRXOperation.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v860ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellUpdate_v860ext_IEs ie)
        {
            return "CellUpdate_v860ext_IEs";
        }
    }
    # endregion
}
#pragma warning restore 1591
