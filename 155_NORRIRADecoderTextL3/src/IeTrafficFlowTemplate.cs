namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Collections.Generic;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTrafficFlowTemplate
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTrafficFlowTemplate ie, FormatData formatData, TextDecoderContext context)
        {
            // TFT Operation Code
            {
                formatData.AddField("TFT Operation Code", System.String.Format("({0}) {1}", ie.TftOperationCode, TftOperationCodeTable.Lookup(ie.TftOperationCode)));
            }
      
            // E-Bit
            {
                formatData.AddField("E-bit", System.String.Format("({0}) {1}", ie.E, ETable.Lookup(ie.E)));
            }
      
            // Number of Packet Filter
            {
                formatData.AddField("Number of Packet Filters", ie.NumberOfPacketFilters);
            }
      
            // OptionalPackFiltIdList
            {
                System.String listLabel = string.Empty;
                
                if (ie.OptionalPackFiltIdList != null) {
                    formatData.BeginArray("Packet Filter List", listLabel);

                    foreach (byte element in ie.OptionalPackFiltIdList) {
                        listLabel = string.Format("Packet filter identifier : {0}", element);
                        formatData.BeginArrayItem(listLabel);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            // OptionalPackFiltList
            {
                System.String listLabel = string.Empty;

                if (ie.OptionalPackFiltList != null) {
                    formatData.BeginArray("Packet Filter List", listLabel);

                    foreach (NORRIRA.Decoder.Messages.L3.IeTftFilterItem item in ie.OptionalPackFiltList) {
                        formatData.BeginArrayItem(listLabel);
                        IeTftFilterItem.FormatIE(item, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
      
            // OptionalParameters
            {
                System.String listLabel = string.Empty;
                
                if (ie.OptionalParameters != null) {
                    formatData.BeginArray("Parameters", listLabel);

                    foreach (NORRIRA.Decoder.Messages.L3.IeTftParameterItem item in ie.OptionalParameters) {
                        formatData.BeginArrayItem(listLabel);
                        formatData.BeginIE(Text.L3.IeTftParameterItem.GetName(item), Text.L3.IeTftParameterItem.GetValueText(item));
                        IeTftParameterItem.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTrafficFlowTemplate ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeTrafficFlowTemplate ie)
        {
            return "Traffic Flow Template";
        }
    }
}
