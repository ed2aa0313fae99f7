using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.Pctel.Tables;

namespace NORRIRA.Decoder.Text.Pctel
{
    /// <summary>
    /// Serializer functions for the decoder messages of IeEnhancedTopNSignalSyncDataBlock.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedTopNSignalSyncDataBlock
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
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
            if (ie.OptionalCellId != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalCellId),
                    String.Format(
                        "Cell Id {0}",
                        ie.OptionalCellId.Value));
                ie.OptionalCellId.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalUniqueId != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalUniqueId),
                    String.Format(
                        "Unique Id {0}",
                        ie.OptionalUniqueId.Value));
                ie.OptionalUniqueId.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalCyclicPrefix != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalCyclicPrefix),
                    String.Format(
                        "Cyclic Prefix {0}",
                        ie.OptionalCyclicPrefix.Value));
                ie.OptionalCyclicPrefix.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNumberOfTxAntennaPorts != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalNumberOfTxAntennaPorts),
                    String.Format(
                        "Number Of Tx Antenna Ports {0}",
                        ie.OptionalNumberOfTxAntennaPorts.Value));
                ie.OptionalNumberOfTxAntennaPorts.FormatIE(formatData, context);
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
            if (ie.OptionalPschRq != null)
            {
                formatData.BeginIE(
                    "Psch Rq (Db)",
                    IeSampledValueX100.GetValueText(ie.OptionalPschRq));
                ie.OptionalPschRq.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalPschRp != null)
            {
                formatData.BeginIE(
                    "Psch Rp (dBm)",
                    IeSampledValueX100.GetValueText(ie.OptionalPschRp));
                ie.OptionalPschRp.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSschRq != null)
            {
                formatData.BeginIE(
                    "Ssch Rq (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalSschRq));
                ie.OptionalSschRq.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSschRp != null)
            {
                formatData.BeginIE(
                    "Ssch Rp (dBm)",
                    IeSampledValueX100.GetValueText(ie.OptionalSschRp));
                ie.OptionalSschRp.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalSchCinr != null)
            {
                formatData.BeginIE(
                    "Sch Cinr (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalSchCinr));
                ie.OptionalSchCinr.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalIBlocks != null)
            {
                formatData.BeginIE(
                    IeIBlockList.GetName(ie.OptionalIBlocks),
                    IeIBlockList.GetValueText(ie.OptionalIBlocks));
                ie.OptionalIBlocks.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBchBler != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalBchBler),
                    String.Format(
                        "Bch Bler {0}",
                        ie.OptionalBchBler.Value));
                ie.OptionalBchBler.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBchRp != null)
            {
                formatData.BeginIE(
                    "Bch Rp (dBm)",
                    IeSampledValueX100.GetValueText(ie.OptionalBchRp));
                ie.OptionalBchRp.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBchRq != null)
            {
                formatData.BeginIE(
                    "Bch Rq (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalBchRq));
                ie.OptionalBchRq.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalBchCinr != null)
            {
                formatData.BeginIE(
                    "Bch Cinr (dB)",
                    IeSampledValueX100.GetValueText(ie.OptionalBchCinr));
                ie.OptionalBchCinr.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalMibDecodedNumOfAntennaPorts != null)
            {
                formatData.BeginIE(
                    IeAsn1DerInteger.GetName(ie.OptionalMibDecodedNumOfAntennaPorts),
                    String.Format(
                        "Mib Decoded Num Of Antenna Ports {0}",
                        ie.OptionalMibDecodedNumOfAntennaPorts.Value));
                ie.OptionalMibDecodedNumOfAntennaPorts.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlock ie)
        {
            return String.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeEnhancedTopNSignalSyncDataBlock ie)
        {
            return "Enhanced TopN Signal Sync Data Block";
        }
    }
}
