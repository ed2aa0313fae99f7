using System.Linq;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
namespace NORRIRA.Decoder.Text.Pctel
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePowerAnalysisResult
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisResult ie, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalStatus), string.Format("Status {0}", StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                IeAsn1DerInteger.FormatIE(ie.OptionalStatus, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStartingFrequency != null)
            {
                formatData.BeginIE(IeFrequency.GetName(ie.OptionalStartingFrequency), IeFrequency.GetValueText(ie.OptionalStartingFrequency));
                IeFrequency.FormatIE(ie.OptionalStartingFrequency, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPowerAnalysisElem != null)
            {
                formatData.BeginIE(IePowerAnalysisElement.GetName(ie.OptionalPowerAnalysisElem), IePowerAnalysisElement.GetValueText(ie.OptionalPowerAnalysisElem));
                IePowerAnalysisElement.FormatIE(ie.OptionalPowerAnalysisElem, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataBlockStatus != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalDataBlockStatus), string.Format("Data Block Status {0}", StatusCodesTableTable.Lookup((uint)ie.OptionalDataBlockStatus.Value)));
                IeAsn1DerInteger.FormatIE(ie.OptionalDataBlockStatus, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDataPoints != null)
            {
                formatData.BeginIE(IeSampledValueList.GetName(ie.OptionalDataPoints), IeSampledValueList.GetValueText(ie.OptionalDataPoints));
                IeSampledValueList.FormatIE(ie.OptionalDataPoints, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCellId != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCellId), string.Format("Cell Id {0}", ie.OptionalCellId.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalCellId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCellTimeOffset != null)
            {
                formatData.BeginIE(IeAsn1DerInteger.GetName(ie.OptionalCellTimeOffset), string.Format("Cell Time Offset {0}", ie.OptionalCellTimeOffset.Value));
                IeAsn1DerInteger.FormatIE(ie.OptionalCellTimeOffset, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSubFramePowerList != null)
            {
                formatData.BeginIE(IeSampledValueList.GetName(ie.OptionalSubFramePowerList), IeSampledValueList.GetValueText(ie.OptionalSubFramePowerList));
                IeSampledValueList.FormatIE(ie.OptionalSubFramePowerList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalFramePower != null)
            {
                formatData.BeginIE(IeSampledValue.GetName(ie.OptionalFramePower), IeSampledValue.GetValueText(ie.OptionalFramePower));
                IeSampledValue.FormatIE(ie.OptionalFramePower, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisResult ie)
        {
            return string.Empty;
        }
        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IePowerAnalysisResult ie)
        {
            return "Power Analysis Result";
        }
    }
}
