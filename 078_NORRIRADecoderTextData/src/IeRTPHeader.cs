using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.Data.BitMaskTables;

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// This static class has only static members which are used to format
    /// the internal element IeRTPHeader. This class is automatically 
    /// generated based on IeRTPHeader.xml.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRTPHeader
    {
        /// <summary>
        /// This method formats the internal element IeRTPHeader 
        /// parameter.
        /// </summary>
        /// <param name="ie">
        /// Reference to the internal element IeRTPHeader struct.
        /// </param>
        /// <param name="formatData">
        /// Reference to the formatting information object.
        /// </param>
        /// <param name="context">
        /// Code of the Decoded item.
        /// </param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Data.IeRTPHeader ie, FormatData formatData, TextDecoderContext context)
        {
            //Format 2 bits
            formatData.AddField("Version", ie.Version);

            //Format Boolean
            formatData.AddField("Padding", ie.Padding);

            //Format Boolean
            formatData.AddField("Extension", ie.Extension);

            //Format 4 bits
            formatData.AddField("CSRCCount", ie.CSRCCount);

            //Format Boolean
            formatData.AddField("Marker", ie.Marker);

            //Format 7 bits
            formatData.AddField("PayloadType", ie.PayloadType);

            //Format UInt16
            formatData.AddField("SeqNo", ie.SeqNo);

            //Format UInt32
            formatData.AddField("TimeStamp", ie.TimeStamp);

            //Format UInt32
            formatData.AddField("SyncSrc", ie.SyncSrc);

            //Array          
            if (ie.OptionalContSrc != null)
            {
                formatData.BeginArray("ContSrc", string.Empty);
                string value = string.Empty;
                foreach (uint ui4 in ie.OptionalContSrc) 
                {
                    value = string.Format("{0}", ui4);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

            //Format (UInt16)
            if (ie.OptionalProfileSpecificId != null)
            {
                formatData.AddField("ProfileSpecificId", ie.OptionalProfileSpecificId);
                formatData.AddField("ExtensionHeaderLength", ie.OptionalExtensionHeaderLength);
            }


        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Data.IeRTPHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Data.IeRTPHeader ie)
        {
            return "RTPHeader";
        }
    }
}
