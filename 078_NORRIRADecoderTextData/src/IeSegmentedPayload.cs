using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This static class has only static members which are used to format
    /// the internal element IeSegmentedPayload. This class is automatically 
    /// generated based on IeSegmentedPayload.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSegmentedPayload
    {
        /// <summary>
        /// This method formats the internal element IeSegmentedPayload 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeSegmentedPayload struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeSegmentedPayload ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Data != null)
            {
                //Format Byte    
                formatData.BeginArray("", string.Empty);
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeSegmentedPayload ie)
        {
            string result = string.Empty;
            result = string.Format("{0} bytes", ie.Data.Count);
            return result;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeSegmentedPayload ie)
        {
            return "SegmentedPayload";
        }
    }
}
