using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;

namespace NORRIRA.Decoder.Text.Drt
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlMapNonCollaborativeSmData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapNonCollaborativeSmData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("CID", ie.Cid);
            formatData.AddField("uiUIUC", ie.Uiuc);
            formatData.AddField("SM", ie.Sm);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapNonCollaborativeSmData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapNonCollaborativeSmData ie)
        {
            return "IeUlMapNonCollaborativeSmData";
        }

    }

}
