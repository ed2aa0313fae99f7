using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeSystemInformation14_RestOctets 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation14_RestOctets ie, FormatData formatData, TextDecoderContext context)
        {
            //SI14_INDEX
            formatData.AddField("SI14_INDEX" , ie.SI14_INDEX);
            //SI14_COUNT
            formatData.AddField("SI14_COUNT" , ie.SI14_COUNT);
            //DM_CHANGE_MARK
            formatData.AddField("DM_CHANGE_MARK" , ie.DM_CHANGE_MARK);
            //IeSI14_DynamicArfcnMapping
            IeSI14_DynamicArfcnMapping.FormatIE( ie.dynamicArfcnMapping, formatData, context);
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation14_RestOctets ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation14_RestOctets ie)
        {
            return "Rest octets";
        }
    }
}
