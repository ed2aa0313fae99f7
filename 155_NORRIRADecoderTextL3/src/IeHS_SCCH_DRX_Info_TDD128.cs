namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeHS_SCCH_DRX_Info_TDD128
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SCCH_DRX_Info_TDD128
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_DRX_Info_TDD128 ie, FormatData formatData, TextDecoderContext context) {
            string temp_string1 = string.Empty ;
			temp_string1 = string.Format("{0}", ControlChannelDRXCycle_TDD128Table.Lookup(ie.hS_SCCH_DRX_Cycle));
			formatData.AddField("hS-SCCH-DRX-Cycle", temp_string1) ;
			var temp_var2 = ie.OptionalhS_SCCH_DRX_InactivityThreshold;
			if(temp_var2.HasValue) {
				string temp_string3 = string.Empty ;
				temp_string3 = string.Format("{0}", HS_SCCH_DRX_InactivityThreshold_TDD128Table.Lookup(ie.OptionalhS_SCCH_DRX_InactivityThreshold.Value));
				formatData.AddField("hS-SCCH-DRX-InactivityThreshold", temp_string3) ;
			}
			formatData.AddField("hS-SCCH-DRX-Offset", (object)ie.hS_SCCH_DRX_Offset) ;
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_DRX_Info_TDD128 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SCCH_DRX_Info_TDD128 ie)
        {
            return "HS_SCCH_DRX_Info_TDD128";
        }

    }

}
