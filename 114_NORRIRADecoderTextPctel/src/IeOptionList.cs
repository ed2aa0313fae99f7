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
    public static class IeOptionList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeOptionList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string optionsItemName = string.Empty;
            if (null != ie.Options)
            {
                formatData.BeginArray("Options", string.Empty);
                foreach (var itr in ie.Options)
                {
                    formatData.BeginArrayItem(optionsItemName);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeOption.GetName(itr.Option), NORRIRA.Decoder.Text.Pctel.IeOption.GetValueText(itr.Option)); NORRIRA.Decoder.Text.Pctel.IeOption.FormatIE(itr.Option, formatData, context); formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeOptionList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeOptionList ie)
        {
            return "Option List";
        }

    }
}
