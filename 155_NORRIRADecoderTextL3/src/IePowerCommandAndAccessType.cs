using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerCommandAndAccessType {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePowerCommandAndAccessType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
formatData.AddField("Access type control (ATC)", string.Format("({0}) {1}", ie.accessTypeControl, AccessTypeControlTable.Lookup(ie.accessTypeControl)));
IePowerCommand_Common.FormatIE(ie.pow, formatData, context);
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePowerCommandAndAccessType ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePowerCommandAndAccessType ie)
        {
            return "Power command and access type";
        }
    }
}
