using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// GANSS Generic Data List
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSGenericDataList_va40ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_va40ext ie, FormatData formatData, TextDecoderContext context)
        {
            string tmp__B8571 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSGenericDataList-va40ext", string.Empty);
                foreach (var tmp__B8573 in ie._sequence_1 )
                {
                    formatData.BeginArrayItem(tmp__B8571);
                    IeGANSSGenericData_va40ext.FormatIE(tmp__B8573, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_va40ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSGenericDataList_va40ext ie)
        {
            return "GANSSGenericDataList_va40ext";
        }
    }
}
