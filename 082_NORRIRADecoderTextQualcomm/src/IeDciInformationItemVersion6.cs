namespace NORRIRA.Decoder.Text.Qualcomm {
    using System;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDciInformationItemVersion6 {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion6 ie, FormatData formatData, TextDecoderContext context) {
            formatData.AddField("PDCCH Timing SFN", ie.PdcchTimingSfn);
            formatData.AddField("PDCCH Timing Subframe Number", ie.PdcchTimingSubframeNumber);
            var presentBitValueText = string.Empty;

            presentBitValueText = string.Format("{0}", PresentBitTable.Lookup(ie.UlGrantPresent));

            formatData.AddField("UL Grant Present", presentBitValueText);

            if (ie.OptionalRivWidth != null) {
                formatData.AddField("RIV Width", ie.OptionalRivWidth);

                formatData.AddField("RIV Value", ie.OptionalRivValue);
            }

            if (ie.OptionalHoppingFlag != null) {
                var hoppingFlagValueText = string.Empty;

                hoppingFlagValueText = string.Format("{0}", ie.OptionalHoppingFlag);

                formatData.AddField("Optional Hopping Flag", hoppingFlagValueText);

                formatData.AddField("Optional MCS Index", ie.OptionalMcsIndex);

                formatData.AddField("Optional New Data Indicator", ie.OptionalNewDataIndicator);

                formatData.AddField("Optional TPC command for scheduled PUSCH", ie.OptionalTpc);

                formatData.AddField("Optional Cyclic Shift DMRS", ie.OptionalCyclicShiftDmrs);

                formatData.AddField("(Optional) K value for DCI Format 0", ie.OptionalKValueDci0);

                if (ie.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex != null) {
                    formatData.AddField("Optional Uplink Index / Uplink-Downlink Assignment Index (TDD)", ie.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex);

                }

                formatData.AddField("Optional CQI request", ie.OptionalCqiRequest);

                formatData.AddField("Optional SRS request", ie.OptionalSrsRequest);

                formatData.AddField("Optional Start of resource block", ie.OptionalStartOfResourceBlock);

            }

            if (ie.OptionalNumberOfResourceBlocks != null) {
                formatData.AddField("Number of Resource Blocks", ie.OptionalNumberOfResourceBlocks);

                formatData.AddField("Transport Block Size Index", ie.OptionalTransportBlockSizeIndex);

                var optionalModulationTypeValueText = string.Empty;

                optionalModulationTypeValueText = string.Format("{0}", ModulationTypeTable.Lookup(ie.OptionalModulationType.Value));

                formatData.AddField("Optional Modulation Type", optionalModulationTypeValueText);

                formatData.AddField("Optional Redundancy version Index", ie.OptionalRedundancyVersionIndex);

            }

            formatData.AddField("(Optional) HARQ-Id", ie.HarqId);

            var pdcchOrderPresentBitValueText = string.Empty;

            pdcchOrderPresentBitValueText = string.Format("{0}", PresentBitTable.Lookup(ie.PdcchOrderPresent));

            formatData.AddField("PDCCH Order Present", pdcchOrderPresentBitValueText);

            var tpcDciPresentPresentBitValueText = string.Empty;

            tpcDciPresentPresentBitValueText = string.Format("{0}", PresentBitTable.Lookup(ie.TpcDciPresent));

            formatData.AddField("TPC in DCI Present", tpcDciPresentPresentBitValueText);

            if (ie.OptionalTpcDciFormatType != null) {
                var tpcDciFormatTypeValueText = string.Empty;

                tpcDciFormatTypeValueText = string.Format("{0}", TpcDciFormatBitTable.Lookup(ie.OptionalTpcDciFormatType.Value));

                formatData.AddField("Optional TPC in DCI format type", tpcDciFormatTypeValueText);

            }

            formatData.AddField("Number of DL grants", ie.NumDlGrants);

            if (ie.GrantRecord != null) {
                formatData.BeginArray("Grant Record", string.Empty);
                foreach (var arrayItem in ie.GrantRecord) {
                    var arrayItemValueTextGrantRecord = string.Empty;

                    formatData.BeginArrayItem(arrayItemValueTextGrantRecord);
                    formatData.BeginIE(arrayItem.GetName(), arrayItem.GetValueText());

                    arrayItem.FormatIE(formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            var tpcDciRntiTypeValueText = string.Empty;

            tpcDciRntiTypeValueText = string.Format("{0}", ie.TpcDciRntiType);

            formatData.AddField("TPC DCI RNTI Type", tpcDciRntiTypeValueText);

            formatData.AddField("TPC DCI TPC Command", ie.TpcDciTpcCommand);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion6 ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion6 ie) {
            return "DCI information item version 6";
        }
    }
}
