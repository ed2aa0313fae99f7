using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterFreqEventID
    {
        /// <summary>
        /// This function formats an <see cref="IeInterFreqEventID"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeInterFreqEventID"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeInterFreqEventID ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("²ÀÈÅÐÐě¹Éõ¸Í", 33864), string.Format(gnga8s.qfuvok("", 33946), ie.id, Tables.TVPInterFreqEventIDTypeTable.Lookup(ie.id)));
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeInterFreqEventID"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeInterFreqEventID ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeInterFreqEventID"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeInterFreqEventID ie)
        {
            return gnga8s.qfuvok("¶ÖÜÓ¦²ÐÊ°ÔÈÒÐ", 46670);
        }
    }
}
