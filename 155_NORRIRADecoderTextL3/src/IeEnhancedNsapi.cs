namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedNsapi
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEnhancedNsapi ie, FormatData formatData, TextDecoderContext context)
        {
            {
                System.String fieldString = string.Empty;
                
                if (ie.EnhancedNsapiValue <= 127)
                {
                    fieldString = System.String.Format("({0}) Reserved", ie.EnhancedNsapiValue);
                }
                else
                {
                    fieldString = System.String.Format("({0}) NSAPI {1} for Multimedia Broadcast/Multicast Services (MBMS)", ie.EnhancedNsapiValue, ie.EnhancedNsapiValue);
                }

                formatData.AddField("Enhanced NSAPI Value", fieldString);
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEnhancedNsapi ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeEnhancedNsapi ie)
        {
            return "Enchanced Network Service Access Point Identifier";
        }
    }
}
