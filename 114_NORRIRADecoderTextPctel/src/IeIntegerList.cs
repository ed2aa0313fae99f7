using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIntegerList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeIntegerList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string valuesItemName = string.Empty;
            if (null != ie.Values)
            {
                formatData.BeginArray("Values", string.Empty);
                foreach (var itr in ie.Values)
                {
                    formatData.BeginArrayItem(valuesItemName);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeIntValue.GetName(itr.Value), NORRIRA.Decoder.Text.Pctel.IeIntValue.GetValueText(itr.Value)); NORRIRA.Decoder.Text.Pctel.IeIntValue.FormatIE(itr.Value, formatData, context); formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeIntegerList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeIntegerList ie)
        {
            return "IntegerList";
        }

    }
}
