using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IePilotBlock.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePilotBlock
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IePilotBlock ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalPilotId != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalPilotId),
                    String.Format(
                        "Pilot Id {0}",
                        ie.OptionalPilotId.Value));
                ie.OptionalPilotId.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalStatus != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalStatus),
                    String.Format(
                        "Status {0}",
                        StatusCodesTableTable.Lookup((uint)ie.OptionalStatus.Value)));
                ie.OptionalStatus.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEcIo != null)
            {
                formatData.BeginIE(
                    "Ec/Io  (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalEcIo));
                ie.OptionalEcIo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalTimeOffset != null)
            {
                formatData.BeginIE(
                    "Time Offset",
                    IeSampledValue.GetValueText(ie.OptionalTimeOffset));
                ie.OptionalTimeOffset.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalAggregateEcIo != null)
            {
                formatData.BeginIE(
                    "Aggregate Ec/Io (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalAggregateEcIo));
                ie.OptionalAggregateEcIo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDelaySpread != null)
            {
                formatData.BeginIE(
                    "DelaySpread",
                    IeSampledValue.GetValueText(ie.OptionalDelaySpread));
                ie.OptionalDelaySpread.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEpsIo != null)
            {
                formatData.BeginIE(
                    "Eps/Io (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalEpsIo));
                ie.OptionalEpsIo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEssIo != null)
            {
                formatData.BeginIE(
                    "Ess/Io (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalEssIo));
                ie.OptionalEssIo.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalRakeFingerCount != null)
            {
                formatData.BeginIE(
                    "Rake Finger Count",
                    IeSampledValue.GetValueText(ie.OptionalRakeFingerCount));
                ie.OptionalRakeFingerCount.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSir != null)
            {
                formatData.BeginIE(
                    "SIR  (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalSir));
                ie.OptionalSir.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalEc != null)
            {
                formatData.BeginIE(
                    "Ec (dBm)",
                    IeSampledValueX100.GetValueText(ie.OptionalEc));
                ie.OptionalEc.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalDetectionRate != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalDetectionRate),
                    String.Format(
                        "Detection Rate {0}",
                        ie.OptionalDetectionRate.Value));
                ie.OptionalDetectionRate.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalL3Messages != null)
            {
                formatData.BeginIE(
                    IeL3Messages.GetName(ie.OptionalL3Messages),
                    IeL3Messages.GetValueText(ie.OptionalL3Messages));
                ie.OptionalL3Messages.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPilotAssistInfo != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalPilotAssistInfo),
                    String.Format(
                        "Pilot Assist Info {0}",
                        ie.OptionalPilotAssistInfo.Value));
                ie.OptionalPilotAssistInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IePilotBlock ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IePilotBlock ie)
        {
            return "Pilot Block";
        }
    }
}
