namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
   	using NORRIRA.Decoder.Text.SharedUtility.Tables;
   
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAdditionalPsiMessagesStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalPsiMessagesStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Non-GSM Information", string.Format("({0}) {1}", ie.nonGsmInformation, NonGsmInformationTable.Lookup(ie.nonGsmInformation)));
            formatData.AddField("PSI8 Broadcast on the Cell", string.Format("({0}) {1}", ie.psi8_Broadcast, YesNoTable.Lookup((uint)ie.psi8_Broadcast)));
            formatData.AddField("PSI3ter Broadcast on the Cell", string.Format("({0}) {1}", ie.psi3ter_Broadcast, YesNoTable.Lookup((uint)ie.psi3ter_Broadcast)));
            formatData.AddField("PSI3quater Broadcast on the Cell", string.Format("({0}) {1}", ie.psi3quater_Broadcast, YesNoTable.Lookup((uint)ie.psi3quater_Broadcast)));
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalPsiMessagesStruct ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalPsiMessagesStruct ie)
        {
            return "Additional PSI Messages";
        }	
    }
}
