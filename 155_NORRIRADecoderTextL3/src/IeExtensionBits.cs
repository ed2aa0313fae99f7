namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeExtensionBits
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeExtensionBits ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                formatData.AddField("Length", ie.Length);
                String arrayInstanceName = String.Empty;
                if((ie.ExtensionBits != null))
                {
                    ;
                    formatData.BeginArray("ExtensionBits",((string)(arrayInstanceName)));
                    foreach(Byte i in ie.ExtensionBits)
                    {
                        arrayInstanceName = string.Format("{0}",i);
                        formatData.BeginArrayItem(((string)(arrayInstanceName)));
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeExtensionBits ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeExtensionBits ie)
            {
                return "Extension Bits";
            }
    }
}
