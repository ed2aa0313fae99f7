/*
 * Renders a repeated-block report element as text. FormatIE writes the length field, then one
 * array item per frame type, each labelled with the text TchDlNonAmrSpeechFrameTypeOptionTable
 * returns for that element. GetName and GetValueText supply the fixed heading and the empty value
 * that a caller passes to BeginIE before calling FormatIE.
 */
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeBlockRptDlTchNonAmrSpeechFrameTypes
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptDlTchNonAmrSpeechFrameTypes ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length );
            string itemText = string.Empty;
            // A null array writes no array block at all, while an empty array writes an opened and
            // closed block with no items.
            if(ie.FrameTypeArray != null)
            {
                formatData.BeginArray("FrameTypeArray", string.Empty);
                foreach (var element in ie.FrameTypeArray)
                {
                    itemText = string.Format("{0}", TchDlNonAmrSpeechFrameTypeOptionTable.Lookup(element));
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptDlTchNonAmrSpeechFrameTypes ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeBlockRptDlTchNonAmrSpeechFrameTypes ie)
        {
            return "#IeBlockRptDlTchNonAmrSpeechFrameTypes#";
        }
    }
}
