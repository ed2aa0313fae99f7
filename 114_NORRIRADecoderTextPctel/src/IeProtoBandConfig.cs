using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtoBandConfig
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfig ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalProtocol != null)
            {
                formatData.BeginIE(IeProtocolCode.GetName(ie.OptionalProtocol), IeProtocolCode.GetValueText(ie.OptionalProtocol));
                IeProtocolCode.FormatIE(ie.OptionalProtocol, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAntenna != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalAntenna), string.Format("Code {0}", AntennaTableTable.Lookup((uint)ie.OptionalAntenna.Value)));
                IeAsn1DerInteger.FormatIE(ie.OptionalAntenna, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfig ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeProtoBandConfig ie)
        {
            return "Proto Band Config";
        }
    }
}
