using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolParams
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolParams ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalProtocol != null)
            {
                formatData.BeginIE(IeProtocolCode.GetName(ie.OptionalProtocol), IeProtocolCode.GetValueText(ie.OptionalProtocol));
                IeProtocolCode.FormatIE(ie.OptionalProtocol, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNumberOfIds != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalNumberOfIds), string.Format("Number Of Ids {0}", ie.OptionalNumberOfIds.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalNumberOfIds, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalThresholds != null)
            {
                formatData.BeginIE(IeThresholdList.GetName(ie.OptionalThresholds), IeThresholdList.GetValueText(ie.OptionalThresholds));
                IeThresholdList.FormatIE(ie.OptionalThresholds, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAcquisitionPeriod != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalAcquisitionPeriod), string.Format("Acquisition Period {0}", ie.OptionalAcquisitionPeriod.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalAcquisitionPeriod, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBands != null)
            {
                formatData.BeginIE(IeBandList.GetName(ie.OptionalBands), IeBandList.GetValueText(ie.OptionalBands));
                IeBandList.FormatIE(ie.OptionalBands, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataModes != null)
            {
                formatData.BeginIE(IeDataModeList.GetName(ie.OptionalDataModes), IeDataModeList.GetValueText(ie.OptionalDataModes));
                IeDataModeList.FormatIE(ie.OptionalDataModes, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalResponseMode != null)
            {
                formatData.BeginIE(IeResponseMode.GetName(ie.OptionalResponseMode), IeResponseMode.GetValueText(ie.OptionalResponseMode));
                IeResponseMode.FormatIE(ie.OptionalResponseMode, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolParams ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeProtocolParams ie)
        {
            return "Protocol Params";
        }
    }
}
