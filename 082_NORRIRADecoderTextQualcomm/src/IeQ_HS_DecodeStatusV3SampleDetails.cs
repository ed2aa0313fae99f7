// This is generated code.
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;

    /// <summary>
    /// The text formatter for the IeQ_HS_DecodeStatusV3SampleDetails
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_HS_DecodeStatusV3SampleDetails
    {
        /// <summary>
        /// Format the IE into the FormatData
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <param name="formatData">The FormatData to format into.</param>
        /// <param name="context">The TextDecoderContext.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV3SampleDetails ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Q_HS_DecodeStatusSample_SCCHInfoType", IeQ_HsDecodeStatusSampleScchInfo.GetValueText(ie.ScchInfo));
            IeQ_HsDecodeStatusSampleScchInfo.FormatIE(ie.ScchInfo, formatData, context);
            formatData.EndIE();
            if (ie.OptionalScchPart1Case1 != null)
            {
                var part1 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FirmwareInterpretedModulationSchemeTable.Lookup(ie.OptionalScchPart1Case1.FIModulationSchemeSecondary));
                formatData.AddField("BlindDetectFlag", part1);
                var part2 = string.Empty;
                part2 = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.FirmwareInterpretedModulationSchemeTable.Lookup(ie.OptionalScchPart1Case1.FIModulationSchemePrimary));
                formatData.AddField("PowerComp", part2);
                formatData.AddField("NoOfChannelisationCodes", ie.OptionalScchPart1Case1.FINumberOfCodes);
                formatData.AddField("EventType", ie.OptionalScchPart1Case1.FICodeOffset);
            }
            formatData.AddField("DistribPilotIndicator", ie.FI_TBS_prim);
            if (ie.OptionalFI_TBS_sec.HasValue)
            {
                formatData.AddField("NoOfChannelisationCodes", ie.OptionalFI_TBS_sec);
            }
            if (ie.OptionalSCCHRAW_CASE1 != null)
            {
                formatData.AddField("OrderType", ie.OptionalSCCHRAW_CASE1.OrderType);
                formatData.AddField("Order", ie.OptionalSCCHRAW_CASE1.Order);
            }
            if (ie.OptionalSCCHRAW_CASE3A != null)
            {
                formatData.AddField("CodeGroupIndicator", ie.OptionalSCCHRAW_CASE3A.CodeGroupIndicator);
                formatData.AddField("DataInd", ie.OptionalSCCHRAW_CASE3A.CodeOffsetIndicator);
                var modulation = string.Empty;
                if (ie.OptionalSCCHRAW_CASE3A.ModulationScheme == 0 || ie.OptionalSCCHRAW_CASE3A.ModulationScheme == 2)
                {
                    modulation = "QPSK";
                }
                else if (ie.OptionalSCCHRAW_CASE3A.ModulationScheme == 1)
                {
                    modulation = "Hybrid";
                }
                else if (ie.OptionalSCCHRAW_CASE3A.ModulationScheme == 3)
                {
                    modulation = "16QAM";
                }
                formatData.AddField("Modulation", modulation);
                formatData.AddField("TransportBlockSize", string.Format("{0}", ie.OptionalSCCHRAW_CASE3A.HS_TransportBlockSize & 0x3fff));
                formatData.AddField("HarqProcessId", ie.OptionalSCCHRAW_CASE3A.HarqProcessId);
                formatData.AddField("RedundancyAndConstellationVersion", ie.OptionalSCCHRAW_CASE3A.XRV);
                formatData.AddField("NewDataIndicator", ie.OptionalSCCHRAW_CASE3A.NDI);
            }
            if (ie.OptionalSCCHRAW_CASE3B != null)
            {
                formatData.AddField("CodeGroupIndicator", ie.OptionalSCCHRAW_CASE3B.CodeGroupIndicator);
                formatData.AddField("DataInd", ie.OptionalSCCHRAW_CASE3B.PCodeOffsetIndicator);
            }
            if (ie.OptionalSCCHRAW_CASE3B != null)
            {
                var modulation = string.Empty;
                if (ie.OptionalSCCHRAW_CASE3B.ModulationScheme == 0 || ie.OptionalSCCHRAW_CASE3B.ModulationScheme == 2)
                {
                    modulation = "QPSK";
                }
                else if (ie.OptionalSCCHRAW_CASE3B.ModulationScheme == 1)
                {
                    modulation = "Hybrid";
                }
                else if (ie.OptionalSCCHRAW_CASE3B.ModulationScheme == 3)
                {
                    modulation = "16QAM";
                }
                formatData.AddField("Modulation", modulation);
                formatData.AddField("TransportBlockSize", string.Format("{0}", ie.OptionalSCCHRAW_CASE3B.HS_TransportBlockSize & 0x3fff));
                formatData.AddField("HarqProcessId", ie.OptionalSCCHRAW_CASE3B.HarqProcessId);
                formatData.AddField("RedundancyAndConstellationVersion", ie.OptionalSCCHRAW_CASE3B.XRV);
                formatData.AddField("NDI_OK", ie.OptionalSCCHRAW_CASE3B.NDI_OK);
            }
            if (ie.OptionalSCCHRAW_CASE4 != null)
            {
                formatData.AddField("CodeGroupIndicator", ie.OptionalSCCHRAW_CASE4.CodeGroupIndicator);
                formatData.AddField("DataInd", ie.OptionalSCCHRAW_CASE4.CodeOffsetIndicator);
                formatData.AddField("Modulation", ie.OptionalSCCHRAW_CASE4.Modulation);
                formatData.AddField("TBSEntry", ie.OptionalSCCHRAW_CASE4.TBSEntry);
                formatData.AddField("PrevTrPtr", ie.OptionalSCCHRAW_CASE4.PrevTrPtr);
                formatData.AddField("SecOrThirdRetr N", string.Format("{0} - {1}", ie.OptionalSCCHRAW_CASE4.SecOrThirdRetr, NORRIRA.Decoder.Text.Qualcomm.Tables.Q_HS_DecodeStatusSample_SecOrThirdRetrTable.Lookup(ie.OptionalSCCHRAW_CASE4.SecOrThirdRetr)));
            }
            if (ie.OptionalSCCHRAW_CASE5 != null)
            {
                formatData.AddField("CodeGroupIndicator", ie.OptionalSCCHRAW_CASE5.CodeGroupIndicator);
                formatData.AddField("DataInd", ie.OptionalSCCHRAW_CASE5.CodeOffsetIndicator);
                var modulation = string.Empty;
                if (ie.OptionalSCCHRAW_CASE5.ModulationScheme == 0)
                {
                    modulation = "QPSK";
                }
                else if (ie.OptionalSCCHRAW_CASE5.ModulationScheme == 1)
                {
                    modulation = "Hybrid";
                }
                else if (ie.OptionalSCCHRAW_CASE5.ModulationScheme == 2)
                {
                    modulation = "QPSK";
                }
                else if (ie.OptionalSCCHRAW_CASE5.ModulationScheme == 3)
                {
                    modulation = "16QAM";
                }
                formatData.AddField("Modulation", modulation);
                formatData.AddField("NumberOfTBs", ie.OptionalSCCHRAW_CASE5.NoOfTBs);
                formatData.AddField("PrecodingWeightInfo", ie.OptionalSCCHRAW_CASE5.PrecodingWeightInfo);
                formatData.AddField("TransportBlockSize", string.Format("{0}", ie.OptionalSCCHRAW_CASE5.HS_TransportBlockSize & 0x3fff));
                formatData.AddField("HarqProcessId", ie.OptionalSCCHRAW_CASE5.HarqProcessId);
                formatData.AddField("RedundancyAndConstellationVersion", ie.OptionalSCCHRAW_CASE5.RedundancyConstellPrim);
            }
            if (ie.OptionalSCCHRAW_CASE6 != null)
            {
                formatData.AddField("CodeGroupIndicator", ie.OptionalSCCHRAW_CASE6.CodeGroupIndicator);
                formatData.AddField("DataInd", ie.OptionalSCCHRAW_CASE6.CodeOffsetIndicator);
                var modulation = string.Empty;
                if (ie.OptionalSCCHRAW_CASE6.ModulationScheme == 0 || ie.OptionalSCCHRAW_CASE6.ModulationScheme == 2)
                {
                    modulation = "QPSK";
                }
                else if (ie.OptionalSCCHRAW_CASE6.ModulationScheme == 1)
                {
                    modulation = "Hybrid";
                }
                else if (ie.OptionalSCCHRAW_CASE6.ModulationScheme == 3)
                {
                    modulation = "16QAM";
                }
                formatData.AddField("Modulation", modulation);
                formatData.AddField("NumberOfTBs", ie.OptionalSCCHRAW_CASE6.NoOfTBs);
                formatData.AddField("PrecodingWeightInfo", ie.OptionalSCCHRAW_CASE6.PrecodingWeightInfo);
                formatData.AddField("TransportBlockSize ch1", string.Format("{0}", ie.OptionalSCCHRAW_CASE6.HS_TransportBlockSize_prim & 0x3fff));
                formatData.AddField("TransportBlockSize ch2", string.Format("{0}", ie.OptionalSCCHRAW_CASE6.HS_TransportBlockSize_sec & 0x3fff));
                formatData.AddField("HarqProcessId", ie.OptionalSCCHRAW_CASE6.HarqProcessId);
                formatData.AddField("RedundancyAndConstellationVersion", ie.OptionalSCCHRAW_CASE6.RedundancyConstellPrim);
                formatData.AddField("RedundancyAndConstellationVersion", ie.OptionalSCCHRAW_CASE6.RedundancyConstellSec);
            }
        }
        /// <summary>
        /// Get the Value as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Value as text</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV3SampleDetails ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get the Name as text.
        /// </summary>
        /// <param name="ie">The IE</param>
        /// <returns>The Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_HS_DecodeStatusV3SampleDetails ie)
        {
            return "Q_HS_DecodeStatusV3_Sample_DetailsType";
        }
    }
}
