namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeStatusPduExtension
    {
        public static void FormatIE(
                    this NORRIRA.Decoder.Messages.Qualcomm.IeStatusPduExtension ie, 
                    FormatData formatData, 
                    TextDecoderContext context)
        {

            formatData.AddField("NACK_SN", ie.NACK_SN);
            formatData.AddField("E1", ie.E1);
            formatData.AddField("E2", ie.E2);
            if (ie.OptionalSO_FOLLOWS != null)
            {
                formatData.AddField("SoStart", ie.OptionalSO_FOLLOWS.SoStart);
                formatData.AddField("SoEnd", ie.OptionalSO_FOLLOWS.SoEnd);
            }

        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeStatusPduExtension ie)
        {
            return String.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeStatusPduExtension ie)
        {
            return "StatusPduExtension";
        }
    }
}
