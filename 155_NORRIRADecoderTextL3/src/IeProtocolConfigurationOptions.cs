namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolConfigurationOptions
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions ie, FormatData formatData, TextDecoderContext context)
        {
            // Configuration Protocol
            {
                formatData.AddField("Configuration Protocol", System.String.Format("({0}) {1}", ie.ConfigurationProtocol, ConfigurationProtocolTable.Lookup(ie.ConfigurationProtocol)));
            }
      
            // OptionalProtocolIDs
            if (ie.OptionalProtocolIDs != null)
            {
                IeProtocolConfigurationOptions_ProtocolIdArray.FormatIE(ie.OptionalProtocolIDs, formatData, context);
            }
      
            // OptionalContainerIDs
            if (ie.OptionalContainerIDs != null)
            {
                IeProtocolConfigurationOptions_ContainerIdArray.FormatIE(ie.OptionalContainerIDs, formatData, context);
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions ie)
        {
            return "Protocol Configuration Options";
        }
    }
}
