using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalTvpPhyInitRequest
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPhyInitRequest ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("testCodeNumber", ie.testCodeNumber);
            formatData.AddField("dataLen", ie.dataLen);
            formatData.AddField("arguments", ie.arguments);
            formatData.AddField("dataByteSize", ie.dataByteSize);
            formatData.AddField("dataIDType", ie.dataIDType);
            formatData.AddField("noOfDataElems", ie.noOfDataElems);
            formatData.AddField("Id", ie.Id);
            formatData.BeginIE(IeTvpContentArray.GetName(ie.Contents), IeTvpContentArray.GetValueText(ie.Contents));
            IeTvpContentArray.FormatIE(ie.Contents, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPhyInitRequest ie) { return string.Empty; }

        public static string GetName(this global::NORRIRA.Decoder.Messages.BraneNia.IeInternalTvpPhyInitRequest ie) { return "IeInternalTvpPhyInitRequest"; }
    }
}
