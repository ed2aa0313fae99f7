namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeInterFreqRACHRepCellsList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHRepCellsList ie, FormatData formatData, TextDecoderContext context)
        {
            string InterFreqRACHRepCellsListString = string.Empty;
            if (ie._sequence_1 !=null)
            {
                formatData.BeginArray("InterFreqRACHRepCellsList", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeInterFreqCellID item in ie._sequence_1)
                {
                    InterFreqRACHRepCellsListString = string.Empty;
                    InterFreqRACHRepCellsListString=string.Format("{0}",item.InterFreqCellID);
                    formatData.BeginArrayItem(InterFreqRACHRepCellsListString);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHRepCellsList ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterFreqRACHRepCellsList ie)
        {
            return "InterFreqRACHRepCellsList";
        }
    }

}
