namespace NORRIRA.Decoder.Text.L3.Tables {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Lookup class for SB_RfPowerCapabilityTable
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RfPowerCapabilityTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "class 1" }, { 0x01, "class 2" }, { 0x02, "class 3" }, { 0x03, "class 4" }, { 0x04, "class 5" }, { 0x07, "RF Power capability is irrelevant in this information element" }        };
        public static string Lookup(uint key)
        {
            string returnValue = string.Empty; ;

            if (table.TryGetValue(key, out returnValue) == false)
            {
                returnValue = "Reserved";
            }

            return returnValue;

        }

    }
}
namespace NORRIRA.Decoder.Text.L3.Tables {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Lookup class for SB_CM3_NonDrxTimerTable
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class NonDrxTimerTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "No non-DRX mode after transfer state." }, { 0x01, "Max 1 sec non-DRX mode after transfer state." }, { 0x02, "Max 2 sec non-DRX mode after transfer state." }, { 0x03, "Max 4 sec non-DRX mode after transfer state." }, { 0x04, "Max 8 sec non-DRX mode after transfer state." }, { 0x05, "Max 16 sec non-DRX mode after transfer state." }, { 0x06, "Max 32 sec non-DRX mode after transfer state." }        };
        public static string Lookup(uint key)
        {
            string returnValue = string.Empty; ;

            if (table.TryGetValue(key, out returnValue) == false)
            {
                returnValue = "Max 64 sec non-DRX mode after transfer state.";
            }

            return returnValue;

        }

    }
}
namespace NORRIRA.Decoder.Text.L3.Tables {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Lookup class for SB_CM3_oldXIDTable
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class oldXIDTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x00, "The MS shall perform a Reset of LLC and SNDCP without old XID indicator as specified in 3GPP TS 44.064 [78a] and 3GPP TS 44.065 [78]" }, { 0x01, "The MS shall perform a Reset of LLC and SNDCP with old XID indicator as specified in 3GPP TS 44.064 [78a] and 3GPP TS 44.065 [78]" }        };
        public static string Lookup(uint key)
        {
            string returnValue = string.Empty; ;

            if (table.TryGetValue(key, out returnValue) == false)
            {
                returnValue = "Undefined value";
            }

            return returnValue;

        }

    }
}
namespace NORRIRA.Decoder.Text.L3.Tables {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Lookup class for SB_RadioPriorityLevelValueTable
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class RadioPriorityLevelValueTable
    {
        private static Dictionary<uint, string> table = new Dictionary<uint, string>
        {
            { 0x01, "Priority level 1 (highest)" }, { 0x02, "Priority level 2" }, { 0x03, "Priority level 3" }, { 0x04, "Priority level 4 (lowest)" }        };
        public static string Lookup(uint key)
        {
            string returnValue = string.Empty; ;

            if (table.TryGetValue(key, out returnValue) == false)
            {
                returnValue = "(Treated as) Priority level 4 (lowest)";
            }

            return returnValue;

        }

    }
}
namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    
    /// <summary>
    /// Formatter class for SB_IeEnhancedFlexibleTimeslotAssignmentStruct
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeEnhancedFlexibleTimeslotAssignmentStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEnhancedFlexibleTimeslotAssignmentStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if((null != ie.OptionalEfta))
            {
                formatData.AddField("Alternative EFTA Multislot Class", string.Format("({0}) {1}", ie.OptionalEfta.AlternativeEftaMultislotClass, AlternativeEftaMultislotClassTable.Lookup(ie.OptionalEfta.AlternativeEftaMultislotClass)));
                formatData.AddField("EFTA Multislot Capability Reduction for Downlink Dual Carrier", string.Format("({0}) {1}", ie.OptionalEfta.EftaMultislotCapabilityReductionForDownlinkDualCarrier, MultislotCapabilityReductionForDownlinkDualCarrierTable.Lookup(ie.OptionalEfta.EftaMultislotCapabilityReductionForDownlinkDualCarrier)));
            }
            if((null != ie.OptionalEftaNotSupported))
            {
                formatData.BeginIE("EFTA not supported", IeDummyIE.GetValueText(ie.OptionalEftaNotSupported));
                IeDummyIE.FormatIE(ie.OptionalEftaNotSupported, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEnhancedFlexibleTimeslotAssignmentStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEnhancedFlexibleTimeslotAssignmentStruct ie)
        {
            return "EnhancedFlexibleTimeslotAssignmentStruct";
        }

    }
}
namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// Formatter class for SB_IeMultislotCapabilityStruct
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultislotCapabilityStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultislotCapabilityStruct ie, FormatData formatData, TextDecoderContext context)
        {
            if((null != ie.OptionalHSCSD))
            {
                formatData.AddField("HSCSD Multislot Class", ie.OptionalHSCSD.HscsdMultislotClass);
            }
            if((null != ie.OptionalMULTISLOT_CLASS))
            {
                formatData.AddField("GPRS Multislot Class", ie.OptionalMULTISLOT_CLASS.GprsMultislotClass);
                formatData.AddField("GPRS Extended Dynamic Allocation Capability", string.Format("({0}) {1}", ie.OptionalMULTISLOT_CLASS.GprsExtendedDynamicAllocationCapability, GprsExtendedDynamicAllocationCapabilityTable.Lookup(ie.OptionalMULTISLOT_CLASS.GprsExtendedDynamicAllocationCapability)));
            }
            if((null != ie.OptionalSM_VALUES))
            {
                formatData.AddField("SMS_VALUE (Switch-Measure-Switch)", string.Format("{0}/4 timeslot", (ie.OptionalSM_VALUES.SmsValue + 1)));
                formatData.AddField("SM_VALUE (Switch-Measure)", string.Format("{0}/4 timeslot", (ie.OptionalSM_VALUES.SmValue + 1)));
            }
            if((null != ie.OptionalECSD))
            {
                formatData.AddField("ECSD Multislot Class", ie.OptionalECSD.EcsdMultislotClass);
            }
            if((null != ie.OptionalEGPRS_MUL))
            {
                formatData.AddField("EGPRS Multislot Class", ie.OptionalEGPRS_MUL.EgprsMultislotClass);
                formatData.AddField("EGPRS Extended Dynamic Allocation Capability", string.Format("({0}) {1}", ie.OptionalEGPRS_MUL.EgprsExtendedDynamicAllocationCapability, EgprsExtendedDynamicAllocationCapabilityTable.Lookup(ie.OptionalEGPRS_MUL.EgprsExtendedDynamicAllocationCapability)));
            }
            if((null != ie.OptionalDTM_GPRS))
            {
                formatData.AddField("DTM GPRS Multislot Class", string.Format("({0}) {1}", ie.OptionalDTM_GPRS.DtmGprsMultiSlotClass, DtmGprsMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS.DtmGprsMultiSlotClass)));
                formatData.AddField("Single slot DTM", string.Format("({0}) {1}", ie.OptionalDTM_GPRS.singleSlotDtm, SingleSlotDtmSupportTable.Lookup(ie.OptionalDTM_GPRS.singleSlotDtm)));
                if((null != ie.OptionalDTM_GPRS.OptionalDTM_EGPRS))
                {
                    formatData.AddField("DTM EGPRS Multislot Class", string.Format("({0}) {1}", ie.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass, DtmGprsMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass)));
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultislotCapabilityStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMultislotCapabilityStruct ie)
        {
            return "Multislot Capability";
        }

    }
}
namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    
    /// <summary>
    /// Formatter class for SB_IeAccessCapabilitiesContent
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessCapabilitiesContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesContent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("RF Power Capability", ie.RfPowerCapability);
            if((null != ie.OptionalA5_BITS))
            {
                formatData.AddField("A5/1", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_1, A5_1Table.Lookup(ie.OptionalA5_BITS.A5_1)));
                formatData.AddField("A5/2", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_2, A5_2Table.Lookup(ie.OptionalA5_BITS.A5_2)));
                formatData.AddField("A5/3", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_3, A5_3Table.Lookup(ie.OptionalA5_BITS.A5_3)));
                formatData.AddField("A5/4", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_4, A5_4Table.Lookup(ie.OptionalA5_BITS.A5_4)));
                formatData.AddField("A5/5", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_5, A5_5Table.Lookup(ie.OptionalA5_BITS.A5_5)));
                formatData.AddField("A5/6", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_6, A5_6Table.Lookup(ie.OptionalA5_BITS.A5_6)));
                formatData.AddField("A5/7", string.Format("({0}) {1}", ie.OptionalA5_BITS.A5_7, A5_7Table.Lookup(ie.OptionalA5_BITS.A5_7)));
            }
            formatData.AddField("ES IND", string.Format("({0}) {1}", ie.ES_IND, ES_IndTable.Lookup(ie.ES_IND)));
            formatData.AddField("PS", string.Format("({0}) {1}", ie.PS, PS_CapabilityTable.Lookup(ie.PS)));
            formatData.AddField("VGCS", string.Format("({0}) {1}", ie.VGCS, VGCSTable.Lookup(ie.VGCS)));
            formatData.AddField("VBS", string.Format("({0}) {1}", ie.VBS, VBSTable.Lookup(ie.VBS)));
            if((null != ie.OptionalMultislotCapability))
            {
                formatData.BeginIE(IeMultislotCapabilityStruct.GetName(ie.OptionalMultislotCapability), IeMultislotCapabilityStruct.GetValueText(ie.OptionalMultislotCapability));
                IeMultislotCapabilityStruct.FormatIE(ie.OptionalMultislotCapability, formatData, context);
                formatData.EndIE();
            }
            if((null != ie.OptionalEIGHT_PSK))
            {
                formatData.AddField("8PSK Power Capability", string.Format("({0}) {1}", ie.OptionalEIGHT_PSK.EightPskPowerCapability, EightPskPowerCapabilityTable.Lookup(ie.OptionalEIGHT_PSK.EightPskPowerCapability)));
            }
            formatData.AddField("COMPACT Interference Measurement Capability", string.Format("({0}) {1}", ie.CompactInterferenceMeasurementCapability, CompactInterferenceMeasurementCapabilityTable.Lookup(ie.CompactInterferenceMeasurementCapability)));
            formatData.AddField("Revision Level Indicator", string.Format("({0}) {1}", ie.RevisionLevelIndicator, RevisionLevelIndicatorTable.Lookup(ie.RevisionLevelIndicator)));
            formatData.AddField("UMTS FDD Radio Access Technology Capability", string.Format("({0}) {1}", ie.UmtsFddRadioAccessTechnologyCapability, UmtsFddRadioAccessTechnologyCapabilityTable.Lookup(ie.UmtsFddRadioAccessTechnologyCapability)));
            formatData.AddField("UMTS 3.84 Mcps TDD Radio Access Technology Capability", string.Format("({0}) {1}", ie.Umts3_84McpsTddRadioAccessTechnologyCapability, Umts3_84McpsTddRadioAccessTechnologyCapabilityTable.Lookup(ie.Umts3_84McpsTddRadioAccessTechnologyCapability)));
            formatData.AddField("CDMA 2000 Radio Access Technology Capability", string.Format("({0}) {1}", ie.Cdma2000RadioAccessTechnologyCapability, Cdma2000RadioAccessTechnologyCapabilityTable.Lookup(ie.Cdma2000RadioAccessTechnologyCapability)));
            formatData.AddField("UMTS 1.28 Mcps TDD Radio Access Technology Capability", string.Format("({0}) {1}", ie.umts128McpsTddRadioAccessTechnologyCapability, CM3_UMTS128McpsTddSupportTable.Lookup(ie.umts128McpsTddRadioAccessTechnologyCapability)));
            formatData.AddField("GERAN Feature Package 1", string.Format("({0}) {1}", ie.geranFeaturePackage1, GeranFeaturePackage1Table.Lookup(ie.geranFeaturePackage1)));
            if((null != ie.OptionalEXT_DTM))
            {
                string attributeValue = string.Empty;
                if (((null != ie.OptionalMultislotCapability) 
                            && (null != ie.OptionalMultislotCapability.OptionalDTM_GPRS)))
                {
                    attributeValue = string.Format("{0}", CM3_ExtendedDtmGprsMultiSlotClassTableTable.Lookup(((int)((ie.OptionalMultislotCapability.OptionalDTM_GPRS.DtmGprsMultiSlotClass * 4) 
                                        + ie.OptionalEXT_DTM.ExtendedDtmGprsMultislotClass))));
                }
                else
                {
                    attributeValue = "Unused";
                }
                formatData.AddField("Extended DTM GPRS Multislot Class", attributeValue);
                string attributeValue1 = string.Empty;
                if (((null != ie.OptionalMultislotCapability) 
                            && ((null != ie.OptionalMultislotCapability.OptionalDTM_GPRS) 
                            && (null != ie.OptionalMultislotCapability.OptionalDTM_GPRS.OptionalDTM_EGPRS))))
                {
                    attributeValue1 = string.Format("{0}", CM3_ExtendedDtmGprsMultiSlotClassTableTable.Lookup(((int)((ie.OptionalMultislotCapability.OptionalDTM_GPRS.OptionalDTM_EGPRS.DtmEGprsMultiSlotClass * 4) 
                                        + ie.OptionalEXT_DTM.ExtendedDtmEgprsMultislotClass))));
                }
                else
                {
                    attributeValue1 = "Unused";
                }
                formatData.AddField("Extended DTM EGPRS Multislot Class", attributeValue1);
            }
            formatData.AddField("Modulation Based Multislot Class Support", string.Format("({0}) {1}", ie.modulationBasedMultislotClassSupport, ModulationBasedMultislotClassSupportTable.Lookup(ie.modulationBasedMultislotClassSupport)));
            if((null != ie.OptionalHIGH_MS))
            {
                formatData.AddField("High Multislot Capability", ie.OptionalHIGH_MS.highMultislotCapability);
            }
            formatData.AddField("GERAN Iu Mode Supported", string.Format("({0}) {1}", ie.geranIuModeSupported, GeranIuModeSupportedTable.Lookup(ie.geranIuModeSupported)));
            if((null != ie.OptionalGeranIuModeCapabilities))
            {
                formatData.BeginIE(IeGeranIuModeCapabilitiesStruct.GetName(ie.OptionalGeranIuModeCapabilities), IeGeranIuModeCapabilitiesStruct.GetValueText(ie.OptionalGeranIuModeCapabilities));
                IeGeranIuModeCapabilitiesStruct.FormatIE(ie.OptionalGeranIuModeCapabilities, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("GMSK Multislot Power Profile", ie.gmskMultislotPowerProfile);
            formatData.AddField("8-PSK Multislot Power Profile", ie.eightpskMultislotPowerProfile);
            formatData.AddField("Multiple TBF Capability", string.Format("({0}) {1}", ie.multipleTbfCapability, multipleTbfCapabilityTable.Lookup(ie.multipleTbfCapability)));
            formatData.AddField("Downlink Advanced Receiver Performance", string.Format("({0}) {1}", ie.downlinkAdvancedReceiverPerformance, downlinkAdvancedReceiverPerformanceTable.Lookup(ie.downlinkAdvancedReceiverPerformance)));
            formatData.AddField("Extended RLC/MAC Control Message Segmentation Capability", string.Format("({0}) {1}", ie.extendedRlcMacControlMessageSegmentationCapability, extendedRlcMacControlMessageSegmentationCapabilityTable.Lookup(ie.extendedRlcMacControlMessageSegmentationCapability)));
            formatData.AddField("DTM Enhancement Capability", string.Format("({0}) {1}", ie.dtmEnhancementCapability, dtmEnhancementCapabilityTable.Lookup(ie.dtmEnhancementCapability)));
            if((null != ie.OptionalDTM_GPRS_HIGH_MS_CLASS))
            {
                formatData.AddField("DTM GPRS High Multi Slot Class", string.Format("({0}) {1}", ie.OptionalDTM_GPRS_HIGH_MS_CLASS.dtmGprsHighMultiSlotClass, dtmGprsHighMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS_HIGH_MS_CLASS.dtmGprsHighMultiSlotClass)));
                if((null != ie.OptionalDTM_GPRS_HIGH_MS_CLASS.OptionalDTM_EGPRS_HIGH_MS_CLASS))
                {
                    formatData.AddField("DTM EGPRS High Multi Slot Class", string.Format("({0}) {1}", ie.OptionalDTM_GPRS_HIGH_MS_CLASS.OptionalDTM_EGPRS_HIGH_MS_CLASS.dtmEgprsHighMultiSlotClass, dtmEgprsHighMultiSlotClassTable.Lookup(ie.OptionalDTM_GPRS_HIGH_MS_CLASS.OptionalDTM_EGPRS_HIGH_MS_CLASS.dtmEgprsHighMultiSlotClass)));
                }
            }
            formatData.AddField("PS Handover Capability", string.Format("({0}) {1}", ie.psHandoverCapability, psHandoverCapabilityTable.Lookup(ie.psHandoverCapability)));
            formatData.AddField("DTM Handover Capability", string.Format("({0}) {1}", ie.DtmHandoverCapability, DtmHandoverCapabilityTable.Lookup(ie.DtmHandoverCapability)));
            if((null != ie.OptionalDownlinkDualCarrier))
            {
                formatData.AddField("Multislot Capability Reduction for Downlink Dual Carrier", string.Format("({0}) {1}", ie.OptionalDownlinkDualCarrier.MultislotCapabilityReductionForDownlinkDualCarrier, MultislotCapabilityReductionForDownlinkDualCarrierTable.Lookup(ie.OptionalDownlinkDualCarrier.MultislotCapabilityReductionForDownlinkDualCarrier)));
                formatData.AddField("Downlink Dual Carrier for DTM Capability", string.Format("({0}) {1}", ie.OptionalDownlinkDualCarrier.DownlinkDualCarrierForDtmCapability, DownlinkDualCarrierForDtmCapabilityTable.Lookup(ie.OptionalDownlinkDualCarrier.DownlinkDualCarrierForDtmCapability)));
            }
            formatData.AddField("Flexible Timeslot Assignment", string.Format("({0}) {1}", ie.FlexibleTimeslotAssignment, FlexibleTimeslotAssignmentTable.Lookup(ie.FlexibleTimeslotAssignment)));
            formatData.AddField("GAN PS Handover Capability", string.Format("({0}) {1}", ie.GanPsHandoverCapability, GanPsHandoverCapabilityTable.Lookup(ie.GanPsHandoverCapability)));
            formatData.AddField("RLC Non-persistent Mode", string.Format("({0}) {1}", ie.RlcNonPersistentMode, RlcNonPersistentModeTable.Lookup(ie.RlcNonPersistentMode)));
            formatData.AddField("Reduced Latency Capability", string.Format("({0}) {1}", ie.ReducedLatencyCapability, ReducedLatencyCapabilityTable.Lookup(ie.ReducedLatencyCapability)));
            formatData.AddField("Uplink EGPRS2", string.Format("({0}) {1}", ie.UplinkEgprs2, UplinkEgprs2Table.Lookup(ie.UplinkEgprs2)));
            formatData.AddField("Downlink EGPRS2", string.Format("({0}) {1}", ie.DownlinkEgprs2, DownlinkEgprs2Table.Lookup(ie.DownlinkEgprs2)));
            formatData.AddField("E-UTRA FDD Support", string.Format("({0}) {1}", ie.EutraFddSupport, EutraFddSupportTable.Lookup(ie.EutraFddSupport)));
            formatData.AddField("E-UTRA TDD Support", string.Format("({0}) {1}", ie.EutraTddSupport, EutraTddSupportTable.Lookup(ie.EutraTddSupport)));
            formatData.AddField("GERAN to E-UTRA Support in GERAN Packet Transfer Mode", string.Format("({0}) {1}", ie.GeranToEutraSupportInGeranPacketTransferMode, GeranToEutraSupportInGeranPacketTransferModeTable.Lookup(ie.GeranToEutraSupportInGeranPacketTransferMode)));
            formatData.AddField("Priority-based Reselection Support", string.Format("({0}) {1}", ie.PriorityBasedReselectionSupport, PriorityBasedReselectionSupportTable.Lookup(ie.PriorityBasedReselectionSupport)));
            formatData.BeginIE("Enhanced Flexible Timeslot Assignment", IeEnhancedFlexibleTimeslotAssignmentStruct.GetValueText(ie.EnhancedFlexibleTimeslotAssignment));
            IeEnhancedFlexibleTimeslotAssignmentStruct.FormatIE(ie.EnhancedFlexibleTimeslotAssignment, formatData, context);
            formatData.EndIE();
            formatData.AddField("Indication of Upper Layer PDU Start Capability for RLC UM", string.Format("({0}) {1}", ie.IndicationOfUpperLayerPduStartCapabilityForRlcUm, IndicationOfUpperLayerPduStartCapabilityForRlcUmTable.Lookup(ie.IndicationOfUpperLayerPduStartCapabilityForRlcUm)));
            formatData.AddField("EMST Capability", string.Format("({0}) {1}", ie.EmstCapability, EmstCapabilityTable.Lookup(ie.EmstCapability)));
            formatData.AddField("MTTI Capability", string.Format("({0}) {1}", ie.MttiCapability, MttiCapabilityTable.Lookup(ie.MttiCapability)));
            formatData.AddField("UTRA CSG Cells Reporting", string.Format("({0}) {1}", ie.UtraCsgCellsReporting, UtraCsgCellsReportingTable.Lookup(ie.UtraCsgCellsReporting)));
            formatData.AddField("E-UTRA CSG Cells Reporting", string.Format("({0}) {1}", ie.EutraCsgCellsReporting, EutraCsgCellsReportingTable.Lookup(ie.EutraCsgCellsReporting)));
            formatData.AddField("DTR Capability", string.Format("({0}) {1}", ie.DtrCapability, SupportedNotSupportedTable.Lookup(ie.DtrCapability)));
            formatData.AddField("EMSR Capability", string.Format("({0}) {1}", ie.EmsrCapability, SupportedNotSupportedTable.Lookup(ie.EmsrCapability)));
            formatData.AddField("Fast Downlink Frequency Switching Capability", string.Format("({0}) {1}", ie.FastDownlinkFrequencySwitchingCapability, SupportedNotSupportedTable.Lookup(ie.FastDownlinkFrequencySwitchingCapability)));
            formatData.AddField("TIGHTER Capability", string.Format("({0}) {1}", ie.TighterCapability, TighterCapabilityTable.Lookup(ie.TighterCapability)));
            formatData.AddField("FANR Capability", string.Format("({0}) {1}", ie.FanrCapability, FanrCapabilityTable.Lookup(ie.FanrCapability)));
            formatData.AddField("IPA Capability", string.Format("({0}) {1}", ie.IpaCapability, SupportedNotSupportedTable.Lookup(ie.IpaCapability)));
            formatData.AddField("GERAN Network Sharing Support", string.Format("({0}) {1}", ie.GeranNetworkSharingSupport, SupportedNotSupportedTable.Lookup(ie.GeranNetworkSharingSupport)));
            formatData.AddField("E-UTRA Wideband RSRQ Measurements Support", string.Format("({0}) {1}", ie.EutraWidebandRsrqMeasurementsSupport, SupportedNotSupportedTable.Lookup(ie.EutraWidebandRsrqMeasurementsSupport)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesContent ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesContent ie)
        {
            return "Content";
        }

    }
}
namespace NORRIRA.Decoder.Text.L3 {
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// Formatter class for SB_IeAccessCapabilitiesStruct
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessCapabilitiesStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesStruct ie, FormatData formatData, TextDecoderContext context)
        {
            IeAccessCapabilitiesContent.FormatIE(ie.accessCapabilitiesContent, formatData, context);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAccessCapabilitiesStruct ie)
        {
            return "Access capabilities";
        }

    }
}
