namespace NORRIRA.Decoder.Text.Pctel
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsn1DerIntegerSequence
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerIntegerSequence ie, 
            FormatData formatData,
            TextDecoderContext context)
        {
            string arrayIndexStr = string.Empty;
            
            if (ie.Values != null)
            {
                formatData.BeginArray("Values", string.Empty);
                
                {
                    foreach (NORRIRA.Decoder.Messages.Pctel.IeAsn1DerIntegerSequence.ValuesElement ieValuesItem in ie.Values)
                    {
                        formatData.BeginArrayItem(arrayIndexStr);
                        formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeIntValue.GetName(ieValuesItem.Value), NORRIRA.Decoder.Text.Pctel.IeIntValue.GetValueText(ieValuesItem.Value));
                        NORRIRA.Decoder.Text.Pctel.IeIntValue.FormatIE(ieValuesItem.Value, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                }
                formatData.EndArray();
            }
                   
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerIntegerSequence ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeAsn1DerIntegerSequence ie)
        {
            return "Integer Sequence";
        }
    }
}
