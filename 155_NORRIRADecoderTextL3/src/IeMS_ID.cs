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
    public static class IeMS_ID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMS_ID ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionaloneBIT_FIELD != null)
            {
                formatData.AddField("MS_ID Value", ie.OptionaloneBIT_FIELD.msId);
            }
            if (ie.OptionaltwoBIT_FIELD != null)
            {
                formatData.AddField("MS_ID Value", ie.OptionaltwoBIT_FIELD.msId);
            }
            if (ie.OptionalthreeBIT_FIELD != null)
            {
                formatData.AddField("MS_ID Value", ie.OptionalthreeBIT_FIELD.msId);
            }
            if (ie.OptionalfourBIT_FIELD != null)
            {
                formatData.AddField("MS_ID Value", ie.OptionalfourBIT_FIELD.msId);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMS_ID ie)
        {
            string result = string.Empty;
            return result;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMS_ID ie)
        {
            return "MS_ID";
        }	
    }
}
