namespace NORRIRA.Decoder.Text.Pelrebex
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Pelrebex;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeT_AMR_THR_LIST
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR_LIST ie, FormatData formatData, TextDecoderContext context)
        {
            // START: Component -> $AMRThresholdList
            string strPrefix = string.Empty;
            if (ie.Threshholds != null)
            {
                formatData.BeginArray("Threshholds", string.Empty);
                foreach (var item in ie.Threshholds)
                {
                    formatData.BeginArrayItem(strPrefix);
                    formatData.BeginIE(IeT_AMR_THR.GetName(item), IeT_AMR_THR.GetValueText(item));
                    item.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            // END: Component -> $AMRThresholdList
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR_LIST ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pelrebex.IeT_AMR_THR_LIST ie)
        {
            return "AMRThresholdList";
        }
    }
}
