using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_DPCH_InfoPredef
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef ie,
            FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("ul-DPCH-PowerControlInfo", IeUL_DPCH_PowerControlInfoPredef.GetValueText(ie.ul_DPCH_PowerControlInfo));
            IeUL_DPCH_PowerControlInfoPredef.FormatIE(ie.ul_DPCH_PowerControlInfo, formatData, context);
            formatData.EndIE();
            
            string strValue = String.Empty;
            if (ie._choice_2 == 0)
            {
                strValue = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                strValue = "tdd";
            }
            else
            {
                strValue = "ERROR Unknown choice";
            }
            formatData.AddField("modeSpecificInfo", strValue, new object[] {});
            if (ie.Optionalfdd != null)
            {
                strValue = String.Empty;
                if (ie.Optionalfdd.tfci_Existence == (sbyte) 0)
                {
                    strValue = "False";
                }
                else
                {
                    strValue = "True";
                }
                formatData.AddField("tfci-Existence", strValue, new object[] {});
                strValue = String.Empty;
                strValue = string.Format("{0}", PuncturingLimitTable.Lookup(ie.Optionalfdd.puncturingLimit));
                formatData.AddField("puncturingLimit", strValue, new object[] {});
            }
            if (ie.OptionaltddcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionaltddcommonTimeslotInfo));
                IeCommonTimeslotInfo.FormatIE(ie.OptionaltddcommonTimeslotInfo, formatData, context);
                formatData.EndIE();
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_DPCH_InfoPredef ie)
        {
            return "UL_DPCH_InfoPredef";
        }
    }
    //------------------------------------------------------------------------
}
