namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_AdditionInformation_v6b0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v6b0ext/*Sequence<Messages.L3.IeRL_AdditionInformation_v6b0ext>*/ ie, FormatData formatData, TextDecoderContext context)
        {
            string output__sttdIndication = string.Empty;
            //Tables.Optional<STTDIndication>
            if(ie.OptionalsttdIndication != null)
            {
                output__sttdIndication = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.STTDIndicationTable.Lookup(ie.OptionalsttdIndication.Value));
                formatData.AddField("sttdIndication", output__sttdIndication);
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v6b0ext/*Sequence<Messages.L3.IeRL_AdditionInformation_v6b0ext>*/ ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_AdditionInformation_v6b0ext/*Sequence<Messages.L3.IeRL_AdditionInformation_v6b0ext>*/ ie)
        {
            return "RL_AdditionInformation_v6b0ext";
        }

    }
}
