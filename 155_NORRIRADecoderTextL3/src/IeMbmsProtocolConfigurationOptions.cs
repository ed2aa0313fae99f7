namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMbmsProtocolConfigurationOptions
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMbmsProtocolConfigurationOptions ie, FormatData formatData, TextDecoderContext context)
        {
            {
                // MbmsProtocolConfigurationOptionsContents
                System.String listLabel = string.Empty;

                if (ie.MbmsProtocolConfigurationOptionsContents != null)
                {
                    formatData.BeginArray("MBMS Protocol Configuration Options Contents", listLabel);
                    
                    foreach (byte element in ie.MbmsProtocolConfigurationOptionsContents)
                    {
                        listLabel = string.Format("Hex 0x{0:X1}", element);
                        formatData.BeginArrayItem(listLabel);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMbmsProtocolConfigurationOptions ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeMbmsProtocolConfigurationOptions ie)
        {
            return "MBMS Protocol Configuration Options";
        }
    }
}
