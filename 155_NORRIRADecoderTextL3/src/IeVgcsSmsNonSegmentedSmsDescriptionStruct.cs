using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeVgcsSmsNonSegmentedSmsDescriptionStruct 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            //Length
            formatData.AddField("Length" , ie.Length);
            //SmsReferenceNumber
            formatData.AddField("SmsReferenceNumber" , ie.SmsReferenceNumber);
            //IeHexString_8bit
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.SmsFinalContent), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.SmsFinalContent));
            IeHexString_8bit.FormatIE((NORRIRA.Decoder.Messages.SharedUtility.IeHexString_8bit)ie.SmsFinalContent, formatData, context);
            formatData.EndIE();
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct ie)
        {
            return "VgcsSmsNonSegmentedSmsDescriptionStruct";
        }
    }
}
