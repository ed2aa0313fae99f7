using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeClarifyPilotScanResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotScanResult ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBand != null)
            {
                formatData.BeginIE(IeBandCode.GetName(ie.OptionalBand), IeBandCode.GetValueText(ie.OptionalBand));
                IeBandCode.FormatIE(ie.OptionalBand, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalChannel != null)
            {
                formatData.BeginIE(IeChannel.GetName(ie.OptionalChannel), IeChannel.GetValueText(ie.OptionalChannel));
                IeChannel.FormatIE(ie.OptionalChannel, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataMode != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDataMode), string.Format("Data Mode {0}", ie.OptionalDataMode.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalDataMode, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIo != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalIo), string.Format("Io {0}", ie.OptionalIo.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalIo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalClarifyPilotBlockList != null)
            {
                formatData.BeginIE(IeClarifyPilotBlockSequence.GetName(ie.OptionalClarifyPilotBlockList), IeClarifyPilotBlockSequence.GetValueText(ie.OptionalClarifyPilotBlockList));
                IeClarifyPilotBlockSequence.FormatIE(ie.OptionalClarifyPilotBlockList, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotScanResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeClarifyPilotScanResult ie)
        {
            return "Clarify Pilot Scan Result";
        }
    }
}
