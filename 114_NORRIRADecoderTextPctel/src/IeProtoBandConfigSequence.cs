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
    public static class IeProtoBandConfigSequence
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfigSequence ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string protoBandsItemName = string.Empty;
            if (null != ie.ProtoBands)
            {
                formatData.BeginArray("ProtoBands", string.Empty);
                foreach (var itr in ie.ProtoBands)
                {
                    formatData.BeginArrayItem(protoBandsItemName);
                    formatData.BeginIE(NORRIRA.Decoder.Text.Pctel.IeProtoBandConfig.GetName(itr.ProtoBand), NORRIRA.Decoder.Text.Pctel.IeProtoBandConfig.GetValueText(itr.ProtoBand)); NORRIRA.Decoder.Text.Pctel.IeProtoBandConfig.FormatIE(itr.ProtoBand, formatData, context); formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfigSequence ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfigSequence ie)
        {
            return "Proto Band Config Sequence";
        }

    }
}
