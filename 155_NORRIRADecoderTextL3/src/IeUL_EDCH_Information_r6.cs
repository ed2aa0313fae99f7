namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_EDCH_Information_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalmac_es_e_resetIndicator != null)
            {
                formatData.BeginIE(String.Format("mac-es-e-resetIndicator: {0}", "true"), NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_es_e_resetIndicator));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_es_e_resetIndicator, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.Optionale_DPCCH_Info != null )
            {
                formatData.BeginIE("e-DPCCH-Info", IeE_DPCCH_Info.GetValueText(ie.Optionale_DPCCH_Info));
                IeE_DPCCH_Info.FormatIE(ie.Optionale_DPCCH_Info, formatData, context);
                formatData.EndIE();
            }
            if( ie.Optionale_DPDCH_Info != null )
            {
                formatData.BeginIE("e-DPDCH-Info", IeE_DPDCH_Info.GetValueText(ie.Optionale_DPDCH_Info));
                IeE_DPDCH_Info.FormatIE(ie.Optionale_DPDCH_Info, formatData, context);
                formatData.EndIE();
            }
            if( ie.OptionalschedulingTransmConfiguration != null )
            {
                formatData.BeginIE("schedulingTransmConfiguration", IeE_DPDCH_SchedulingTransmConfiguration.GetValueText(ie.OptionalschedulingTransmConfiguration));
                IeE_DPDCH_SchedulingTransmConfiguration.FormatIE(ie.OptionalschedulingTransmConfiguration, formatData, context);
                formatData.EndIE();
            }
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r6 ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_EDCH_Information_r6 ie)
        {
            return "UL_EDCH_Information_r6";
        }
    }
}
