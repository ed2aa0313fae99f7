using System;
using System.CodeDom.Compiler;
using System.Text;
using System.Runtime.ExceptionServices;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRandomAccessInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRandomAccessInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Random access representation", string.Format("{0} ({0:X2} hex)", ie.RandomAccessData));
            formatData.AddField("Establishment cause", string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.RrEstablishmentCauseTable.Lookup(ie.EstablishmentCause)));
            if (ie.OptionalRandomReference != null)
            {
                ie.OptionalRandomReference.FormatIE(formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRandomAccessInfo ie)
        {
            string strValueText = string.Empty;

            return strValueText;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRandomAccessInfo ie)
        {
            return "Random Access Info";
        }
    }
}
