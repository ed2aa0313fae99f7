using NORRIRA.Decoder.Framework.Text;
using System;
using System.Text;
using System.Linq;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Info_MTCH_r6
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeRLC_Info_MTCH_r6 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.String outputField = String.Empty;
    		outputField = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_UM_RLC_LI_sizeTable.Lookup(ie.dl_UM_RLC_LI_size));
    		formatData.AddField("dl-UM-RLC-LI-size", outputField);
    		if (ie.Optionaldl_UM_RLC_DuplAvoid_Reord_Info != null)
    		{
    			formatData.BeginIE("dl-UM-RLC-DuplAvoid-Reord-Info", IeUM_RLC_DuplAvoid_Reord_Info_r6.GetValueText(ie.Optionaldl_UM_RLC_DuplAvoid_Reord_Info));
    			IeUM_RLC_DuplAvoid_Reord_Info_r6.FormatIE(ie.Optionaldl_UM_RLC_DuplAvoid_Reord_Info, formatData, context);
    			formatData.EndIE();
    		}
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeRLC_Info_MTCH_r6 ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeRLC_Info_MTCH_r6 ie)
        {
            return "RLC_Info_MTCH_r6";
        }
    }
}
