namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text.L3Eps;
    
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAvailablePlmnStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeAvailablePlmnStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IePlmnIdStruct.GetName(ie.Plmn), IePlmnIdStruct.GetValueText(ie.Plmn));
            IePlmnIdStruct.FormatIE(ie.Plmn, formatData, context);
            formatData.EndIE();
            formatData.AddField("RAT", ie.Rat);
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeAvailablePlmnStruct ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeAvailablePlmnStruct ie)
        {
            return "AvailablePlmnStruct";
        }
    }
}
