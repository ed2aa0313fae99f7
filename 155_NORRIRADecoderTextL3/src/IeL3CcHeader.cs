using System;
using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeL3CcHeader
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeL3CcHeader ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("Transaction Identifier", ie.ti);
            formatData.AddField("Protocol Discriminator", string.Format("({0}) {1}", ie.pd, ProtocolDiscriminatorTable.Lookup(ie.pd)));
            formatData.AddField("Message Type", ie.mt);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeL3CcHeader ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeL3CcHeader ie)
        {
            return "L3CcHeader";
        }
    }


}
