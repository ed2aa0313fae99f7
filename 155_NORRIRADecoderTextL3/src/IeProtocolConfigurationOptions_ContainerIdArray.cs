namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolConfigurationOptions_ContainerIdArray
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions_ContainerIdArray ie, FormatData formatData, TextDecoderContext context)
        {
            // ContainerId
            if (ie.IDs != null)
            {
                System.String arrayLabel = string.Empty;
      
                formatData.BeginArray("Container ID", arrayLabel);
      
                foreach (NORRIRA.Decoder.Messages.L3.IeContainerId item in ie.IDs)
                {
                    formatData.BeginArrayItem(arrayLabel);
                    IeContainerId.FormatIE(item, formatData, context);
                    formatData.EndArrayItem();
                }
      
                formatData.EndArray();
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions_ContainerIdArray ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolConfigurationOptions_ContainerIdArray ie)
        {
            return "ProtocolConfigurationOptions_ContainerIdArray";
        }
    }
}
