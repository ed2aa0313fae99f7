namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>
    /// Returns IE values
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCompressedModeMeasCapabFDDList_ext
    {
        /// <summary>
        /// Adds the IE fields to the format data
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDDList_ext ie, FormatData formatData, TextDecoderContext context)
        {
            string buffIE;
            buffIE = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("CompressedModeMeasCapabFDDList-ext", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDD_ext ieCompressedModeMeasCapabFDD_ext in ie._sequence_1)
                {
                    formatData.BeginArrayItem(buffIE);
                    IeCompressedModeMeasCapabFDD_ext.FormatIE(ieCompressedModeMeasCapabFDD_ext, formatData,context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Return the IE value
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDDList_ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Return the IE name
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCompressedModeMeasCapabFDDList_ext ie)
        {
            return "CompressedModeMeasCapabFDDList_ext";
        }
    }
}
