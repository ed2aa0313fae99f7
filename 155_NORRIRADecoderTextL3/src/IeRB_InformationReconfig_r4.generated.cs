namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRB_InformationReconfig_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r4/*Sequence<Messages.L3.IeRB_InformationReconfig_r4>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            //Sequence, rb-Identity
            formatData.BeginIE("rb-Identity", IeRB_Identity.GetValueText(ie.rb_Identity));
            IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();
            if (ie.Optionalpdcp_Info != null)
            {
            
            //Sequence, pdcp-Info
            formatData.BeginIE("pdcp-Info", IePDCP_InfoReconfig_r4.GetValueText(ie.Optionalpdcp_Info));
            IePDCP_InfoReconfig_r4.FormatIE(ie.Optionalpdcp_Info, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalpdcp_SN_Info != null)
            {
            
            //Sequence, pdcp-SN-Info
            formatData.BeginIE("pdcp-SN-Info", IePDCP_SN_Info.GetValueText(ie.Optionalpdcp_SN_Info));
            IePDCP_SN_Info.FormatIE(ie.Optionalpdcp_SN_Info, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalrlc_Info != null)
            {
            
            //Sequence, rlc-Info
            formatData.BeginIE("rlc-Info", IeRLC_Info.GetValueText(ie.Optionalrlc_Info));
            IeRLC_Info.FormatIE(ie.Optionalrlc_Info, formatData, context);
            formatData.EndIE();

            }
            if (ie.Optionalrb_MappingInfo != null)
            {
            
            //Sequence, rb-MappingInfo
            formatData.BeginIE("rb-MappingInfo", IeRB_MappingInfo.GetValueText(ie.Optionalrb_MappingInfo));
            IeRB_MappingInfo.FormatIE(ie.Optionalrb_MappingInfo, formatData, context);
            formatData.EndIE();

            }

            string output__rb_StopContinue = string.Empty;
            //Tables.Table<RB_StopContinue>
            if(ie.Optionalrb_StopContinue != null)
            {
                output__rb_StopContinue = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RB_StopContinueTable.Lookup(ie.Optionalrb_StopContinue.Value));
                formatData.AddField("rb-StopContinue", output__rb_StopContinue);
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r4/*Sequence<Messages.L3.IeRB_InformationReconfig_r4>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationReconfig_r4/*Sequence<Messages.L3.IeRB_InformationReconfig_r4>*/ ie)
        {
            return "RB_InformationReconfig_r4";
        }

    }
}
