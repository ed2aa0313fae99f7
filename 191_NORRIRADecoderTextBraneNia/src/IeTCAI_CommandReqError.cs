using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTCAI_CommandReqError
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_CommandReqError ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("gotCommandReqId", string.Format("{0} ({1})", ie.gotCommandReqId, Tables.TvpCommandReqIdTypeTable.Lookup(ie.gotCommandReqId)));
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_CommandReqError ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeTCAI_CommandReqError ie) { return "IeTCAI_CommandReqError"; }
    }
}
