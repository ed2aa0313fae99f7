namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNC_FrequencyListStruct
    {
        
        
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNC_FrequencyListStruct ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
            {
                if((ie.OptionalREM_FREQ != null))
                {
                    formatData.AddField("NR_OF_REMOVED_FREQ", ie.OptionalREM_FREQ.NR_OF_REMOVED_FREQ);
                    String arrayInstanceName = String.Empty;
                    if((ie.OptionalREM_FREQ.removedFreqs != null))
                    {
                        ;
                        formatData.BeginArray("Removed Frequency List",((string)(arrayInstanceName)));
                        foreach(Byte i in ie.OptionalREM_FREQ.removedFreqs)
                        {
                            arrayInstanceName = string.Format("{0}",i);
                            formatData.BeginArrayItem(((string)(arrayInstanceName)));
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
                {
                    String arrayInstanceName = String.Empty;
                    if((ie.addArray != null))
                    {
                        ;
                        formatData.BeginArray("Add Frequency List",((string)(arrayInstanceName)));
                        foreach(NORRIRA.Decoder.Messages.L3.IeAddFrequencyListStruct i in ie.addArray)
                        {
                            formatData.BeginArrayItem(((string)(arrayInstanceName)));
                            formatData.BeginIE(IeAddFrequencyListStruct.GetName(i), IeAddFrequencyListStruct.GetValueText(i));
                            IeAddFrequencyListStruct.FormatIE(i, formatData, context);
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNC_FrequencyListStruct ie)
            {
                return string.Empty;
            }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNC_FrequencyListStruct ie)
            {
                return "NC Frequency List";
            }
    }
}
