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
    /// TextDecoderExtension Interface IeDL_TrCH_TypeId2_r5
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_TrCH_TypeId2_r5
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId2_r5 ie, FormatData formatData, TextDecoderContext context) {
            string temp_string1 = string.Empty ;
			if (ie._choice_2 == 0) {
				temp_string1 = "dch" ;
			}
			else if (ie._choice_2 == 1) {
				temp_string1 = "dsch" ;
			}
			else if (ie._choice_2 == 2) {
				temp_string1 = "hsdsch" ;
			}
			else {
				temp_string1 = "ERROR Unknown choice" ;
			}
			formatData.AddField("DL-TrCH-TypeId2-r5", temp_string1) ;
			if (ie.Optionaldch != null) {
				formatData.BeginIE("dch", IeTransportChannelIdentity.GetValueText(ie.Optionaldch)) ;
				ie.Optionaldch.FormatIE(formatData, context) ;
				formatData.EndIE();
			}
			if (ie.Optionaldsch != null) {
				formatData.BeginIE("dsch", IeTransportChannelIdentity.GetValueText(ie.Optionaldsch)) ;
				ie.Optionaldsch.FormatIE(formatData, context) ;
				formatData.EndIE();
			}
			if (ie.Optionalhsdsch != null) {
				formatData.BeginIE("hsdsch", IeMAC_d_FlowIdentity.GetValueText(ie.Optionalhsdsch)) ;
				ie.Optionalhsdsch.FormatIE(formatData, context) ;
				formatData.EndIE();
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId2_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_TrCH_TypeId2_r5 ie)
        {
            return "DL_TrCH_TypeId2_r5";
        }

    }

}
