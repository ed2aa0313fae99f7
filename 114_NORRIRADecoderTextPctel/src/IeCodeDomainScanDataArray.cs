// The formatter of the code domain scan data array that the code domain scan response calls and that stood nowhere,
// written from its caller in the manner of the pilot scan data array's formatter beside it: each code channel with its
// status and the data block's values that are present (labels: the field names in words; guesses).
namespace NORRIRA.Decoder.Text.Pctel
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCodeDomainScanDataArray
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Pctel.IeCodeDomainScanDataArray ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.ScanData != null)
            {
                formatData.BeginArray("Scan Data", string.Empty);
                foreach (global::NORRIRA.Decoder.Messages.Pctel.IeCodeDomainScanDataArray.ScanDataElement item0 in ie.ScanData)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("Code Channel", item0.CodeChannel);
                    formatData.AddField("Code Channel Status", item0.CodeChannelStatus);
                    if (item0.dataBlock != null)
                    {
                        if (item0.dataBlock.OptionalEC_I0 != null)
                        {
                            formatData.AddField("Ec Io Peak x100", item0.dataBlock.OptionalEC_I0.EcIoPeak_x100);
                        }
                        if (item0.dataBlock.OptionalEC2_I0 != null)
                        {
                            formatData.AddField("Ec2 Io Peak x100", item0.dataBlock.OptionalEC2_I0.Ec2IoPeak_x100);
                        }
                        if (item0.dataBlock.OptionalWCDMA_TO != null)
                        {
                            formatData.AddField("Time Offset", item0.dataBlock.OptionalWCDMA_TO.TimeOffset);
                        }
                        if (item0.dataBlock.OptionalTDSCDMA_TO != null)
                        {
                            formatData.AddField("Time Offset", item0.dataBlock.OptionalTDSCDMA_TO.TimeOffset);
                        }
                        if (item0.dataBlock.OptionalCDMA_PILOT_DELAY != null)
                        {
                            formatData.AddField("Pilot Delay", item0.dataBlock.OptionalCDMA_PILOT_DELAY.PilotDelay);
                        }
                        if (item0.dataBlock.OptionalAGG_EC_I0 != null)
                        {
                            formatData.AddField("Agg Ec Io x100", item0.dataBlock.OptionalAGG_EC_I0.Agg_EcIo_x100);
                        }
                        if (item0.dataBlock.OptionalDS != null)
                        {
                            formatData.AddField("Delay Spread", item0.dataBlock.OptionalDS.DelaySpread);
                        }
                        if (item0.dataBlock.OptionalEPS_I0 != null)
                        {
                            formatData.AddField("Eps Io x Minus8", item0.dataBlock.OptionalEPS_I0.EpsIo_xMinus8);
                        }
                        if (item0.dataBlock.OptionalESS_I0 != null)
                        {
                            formatData.AddField("Ess Io x Minus8", item0.dataBlock.OptionalESS_I0.EssIo_xMinus8);
                        }
                        if (item0.dataBlock.OptionalEPC_I0 != null)
                        {
                            formatData.AddField("Epc Io x Minus8", item0.dataBlock.OptionalEPC_I0.EpcIo_xMinus8);
                        }
                        if (item0.dataBlock.OptionalRAKE_FING_COUNT != null)
                        {
                            formatData.AddField("Rake Finger Count", item0.dataBlock.OptionalRAKE_FING_COUNT.RakeFingerCount);
                        }
                        if (item0.dataBlock.OptionalSIR != null)
                        {
                            formatData.AddField("SIR x100", item0.dataBlock.OptionalSIR.SIR_x100);
                        }
                        if (item0.dataBlock.OptionalEC != null)
                        {
                            formatData.AddField("Ec x100", item0.dataBlock.OptionalEC.Ec_x100);
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Pctel.IeCodeDomainScanDataArray ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.Pctel.IeCodeDomainScanDataArray ie)
        {
            return "Code Domain Scan Data Array";
        }
    }
}
