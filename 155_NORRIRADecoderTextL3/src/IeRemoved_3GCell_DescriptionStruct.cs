namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;


    /// <summary>
    /// Removed 3G Cells
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRemoved_3GCell_DescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"N1", ie.N1);
            string N1ArrayLabel = string.Empty;
            if (ie.N1_Array != null)
            {
                formatData.BeginArray("N1 Array", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct.N1_ArrayElement N1ArrayItem in ie.N1_Array)
                {
                    formatData.BeginArrayItem(N1ArrayLabel);
                    formatData.AddField("N2", N1ArrayItem.N2);
                    string N2ArrayLabel = string.Empty;
                    if (N1ArrayItem.N2_Array != null)
                    {
                        formatData.BeginArray("N2 Array", string.Empty);
                        foreach (NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct_Info N2ArrayItem in N1ArrayItem.N2_Array)
                        {
                            formatData.BeginArrayItem(N2ArrayLabel);
                            N2ArrayItem.FormatIE(formatData, context);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRemoved_3GCell_DescriptionStruct ie)
        {
            return "Removed 3G Cells";
        }
    }
}
