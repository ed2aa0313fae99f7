using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDateType
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeDateType ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalYear != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalYear), string.Format("Year {0}", ie.OptionalYear.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalYear, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMonth != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalMonth), string.Format("Month {0}", ie.OptionalMonth.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalMonth, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDay != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDay), string.Format("Day {0}", ie.OptionalDay.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalDay, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeDateType ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeDateType ie)
        {
            return "DateType";
        }
    }
}
