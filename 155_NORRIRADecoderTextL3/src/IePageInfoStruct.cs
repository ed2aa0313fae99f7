using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePageInfoStruct
    {
        public static void FormatIE(this Decoder.Messages.L3.IePageInfoStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("pagingCause", ie.pagingCause);
            formatData.AddField("cnDomainIdentity", ie.cnDomainIdentity);
            if ((ie.OptionalTI != null))
            {
                formatData.AddField("pagingRecordTypeIdentifier", ie.OptionalTI.pagingRecordTypeIdentifier);
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IePageInfoStruct ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePageInfoStruct ie)
        {
            return "PageInfoStruct";
        }
    }
}
