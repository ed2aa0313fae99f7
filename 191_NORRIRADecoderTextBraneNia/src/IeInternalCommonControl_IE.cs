using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalCommonControl_IE
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_IE ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("IELen", ie.IELen);

            string valueText = string.Empty;

            if (ie.Contents != null)
            {
                formatData.BeginArray("CommonControlId", string.Empty);
                foreach (ushort item in ie.Contents)
                {
                    valueText = string.Format("{0} ({1})", item, Tables.CommonControlIdTable.Lookup(item));
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_IE ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalCommonControl_IE ie) { return "CommonControlId"; }
    }
}
