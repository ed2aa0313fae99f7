namespace NORRIRA.Decoder.Text.Drt
{
    using System;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.Decoder.Text.SharedUtility;
    using System.CodeDom.Compiler;

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeDownlinkMapData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDownlinkMapData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp (UTC)", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
            formatData.AddField("Status", string.Format("{0} ({1})", ie.Status, Tables.GPS_STATUSTable.Lookup(ie.Status)));
            formatData.AddField("Channel", ie.Channel);
            formatData.AddField("Preamble Index", ie.PreambleIndex);
            formatData.BeginIE(IePhySyncFieldOfdma.GetName(ie.PhySyncFd), IePhySyncFieldOfdma.GetValueText(ie.PhySyncFd));
            IePhySyncFieldOfdma.FormatIE(ie.PhySyncFd, formatData, context);
            formatData.EndIE();
            formatData.AddField("DCD Count", ie.DcdCount);
            formatData.BeginIE(IeBsId.GetName(ie.bsId), IeBsId.GetValueText(ie.bsId));
            IeBsId.FormatIE(ie.bsId, formatData, context);
            formatData.EndIE();
            formatData.AddField("Number of OFDMA Symbols", ie.NumOfdmaSymbols);
            formatData.AddField("Number of BURST_PROFILE_IE", ie.numberOfBurstProfileIe);
            {
                string prefix = string.Empty;
                if (ie.BurstProfileIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.BurstProfileIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapBurstProfileIe.GetName(tblField), IeDlMapBurstProfileIe.GetValueText(tblField));
                        IeDlMapBurstProfileIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of DL-MAP_IE_dlnopusc_idx", ie.numberOfBAasDlIe);
            {
                string prefix = string.Empty;
                if (ie.AasDlIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.AasDlIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapAasDlIe.GetName(tblField), IeDlMapAasDlIe.GetValueText(tblField));
                        IeDlMapAasDlIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of STC_DL_ZONE_IE", ie.numberOfStcDlZoneIe);
            {
                string prefix = string.Empty;
                if (ie.StcDlZoneIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.StcDlZoneIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapStcDlZoneIe.GetName(tblField), IeDlMapStcDlZoneIe.GetValueText(tblField));
                        IeDlMapStcDlZoneIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of CH_MEASUREMENT_IE", ie.numberOfChanMeasurementIe);
            {
                string prefix = string.Empty;
                if (ie.ChanMeasurementIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.ChanMeasurementIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapChanMeasurementIe.GetName(tblField), IeDlMapChanMeasurementIe.GetValueText(tblField));
                        IeDlMapChanMeasurementIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of DATA_LOC_OTHER_BS_IE", ie.numberOfDataLocOtherBsIe);
            {
                string prefix = string.Empty;
                if (ie.DataLocOtherBsIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.DataLocOtherBsIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapDataLocOtherBsIe.GetName(tblField), IeDlMapDataLocOtherBsIe.GetValueText(tblField));
                        IeDlMapDataLocOtherBsIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of CID_SWITCH_IE", ie.numberOfCidSwitchIe);
            {
                string prefix = string.Empty;
                if (ie.CidSwitchIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.CidSwitchIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapCidSwitchIe.GetName(tblField), IeDlMapCidSwitchIe.GetValueText(tblField));
                        IeDlMapCidSwitchIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of MIMO_DL_BASIC_IE", ie.numberOfMimoDlBasicIe);
            {
                string prefix = string.Empty;
                if (ie.MimoDlBasicIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.MimoDlBasicIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapMimoDlBasicIe.GetName(tblField), IeDlMapMimoDlBasicIe.GetValueText(tblField));
                        IeDlMapMimoDlBasicIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of MIMO_DL_ENHANCED_IE", ie.numberOfMimoDlEnhancedIe);
            {
                string prefix = string.Empty;
                if (ie.MimoDlEnhancedIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.MimoDlEnhancedIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapMimoDlEnhancedIe.GetName(tblField), IeDlMapMimoDlEnhancedIe.GetValueText(tblField));
                        IeDlMapMimoDlEnhancedIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HARQ_SUB_MAP_POINTER_IE", ie.numberOfHarqSubMapPointerIe);
            {
                string prefix = string.Empty;
                if (ie.HarqSubMapPointerIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HarqSubMapPointerIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHarqSubMapPointerIe.GetName(tblField), IeDlMapHarqSubMapPointerIe.GetValueText(tblField));
                        IeDlMapHarqSubMapPointerIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of PHYMOD_DL_IE", ie.numberOfPhymodDlIe);
            {
                string prefix = string.Empty;
                if (ie.PhymodDlIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.PhymodDlIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapPhymodDlIe.GetName(tblField), IeDlMapPhymodDlIe.GetValueText(tblField));
                        IeDlMapPhymodDlIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of DL_PUSC_BURST_ALLOC_OTHER_SEG_IE", ie.numberOfDlPuscBurstAllocOtherSegIe);
            {
                string prefix = string.Empty;
                if (ie.DlPuscBurstAllocOtherSegIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.DlPuscBurstAllocOtherSegIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapDlPuscBurstAllocOtherSegIe.GetName(tblField), IeDlMapDlPuscBurstAllocOtherSegIe.GetValueText(tblField));
                        IeDlMapDlPuscBurstAllocOtherSegIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of UL_INTERF_NOISE_LEVEL_IE", ie.numberOfUlInterfNoiseLevelIe);
            {
                string prefix = string.Empty;
                if (ie.UlInterfNoiseLevelIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.UlInterfNoiseLevelIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapUlInterfNoiseLevelIe.GetName(tblField), IeDlMapUlInterfNoiseLevelIe.GetValueText(tblField));
                        IeDlMapUlInterfNoiseLevelIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of MBS_MAP_IE", ie.numberOfMbsMapIe);
            {
                string prefix = string.Empty;
                if (ie.MbsMapIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.MbsMapIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapMbsMapIe.GetName(tblField), IeDlMapMbsMapIe.GetValueText(tblField));
                        IeDlMapMbsMapIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HO_ANCHOR_ACTIVE_IE", ie.numberOfHoAnchorActiveIe);
            {
                string prefix = string.Empty;
                if (ie.HoAnchorActiveIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HoAnchorActiveIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHoAnchorActiveIe.GetName(tblField), IeDlMapHoAnchorActiveIe.GetValueText(tblField));
                        IeDlMapHoAnchorActiveIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HO_ACTIVE_ANCHOR_IE", ie.numberOfHoActiveAnchorIe);
            {
                string prefix = string.Empty;
                if (ie.HoActiveAnchorIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HoActiveAnchorIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHoActiveAnchorIe.GetName(tblField), IeDlMapHoActiveAnchorIe.GetValueText(tblField));
                        IeDlMapHoActiveAnchorIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HO_CID_TRANS_MAP_IE", ie.numberOfHoCidTransMapIe);
            {
                string prefix = string.Empty;
                if (ie.HoCidTransMapIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HoCidTransMapIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHoCidTransMapIe.GetName(tblField), IeDlMapHoCidTransMapIe.GetValueText(tblField));
                        IeDlMapHoCidTransMapIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of MIMO_OTHER_BS_IE", ie.numberOfMimoOtherBsIe);
            {
                string prefix = string.Empty;
                if (ie.MimoOtherBsIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.MimoOtherBsIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapMimoOtherBsIe.GetName(tblField), IeDlMapMimoOtherBsIe.GetValueText(tblField));
                        IeDlMapMimoOtherBsIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of MACRO_MIMO_DL_BASIC_IE", ie.numberOfMacroMimoDlBasicIe);
            {
                string prefix = string.Empty;
                if (ie.MacroMimoDlBasicIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.MacroMimoDlBasicIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapMacroMimoDlBasicIe.GetName(tblField), IeDlMapMacroMimoDlBasicIe.GetValueText(tblField));
                        IeDlMapMacroMimoDlBasicIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of SKIP_IE", ie.numberOfSkipIe);
            {
                string prefix = string.Empty;
                if (ie.SkipIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.SkipIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapSkipIe.GetName(tblField), IeDlMapSkipIe.GetValueText(tblField));
                        IeDlMapSkipIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HARQ_DL_MAP_IE", ie.numberOfHarqDlMapIe);
            {
                string prefix = string.Empty;
                if (ie.HarqDlMapIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HarqDlMapIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHarqDlMapIe.GetName(tblField), IeDlMapHarqDlMapIe.GetValueText(tblField));
                        IeDlMapHarqDlMapIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of HARQ_ACK_IE", ie.numberOfHarqAckIe);
            {
                string prefix = string.Empty;
                if (ie.HarqAckIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.HarqAckIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapHarqAckIe.GetName(tblField), IeDlMapHarqAckIe.GetValueText(tblField));
                        IeDlMapHarqAckIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of Enhanced DL-MAP_IEs", ie.numberOfEnhancedDlMapIe);
            {
                string prefix = string.Empty;
                if (ie.EnhancedDlMapIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.EnhancedDlMapIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapEnhancedDlMapIe.GetName(tblField), IeDlMapEnhancedDlMapIe.GetValueText(tblField));
                        IeDlMapEnhancedDlMapIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of CL_MIMO_DL_ENHANCED_IE", ie.numberOfClMimoDlEnhancedIe);
            {
                string prefix = string.Empty;
                if (ie.ClMimoDlEnhancedIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.ClMimoDlEnhancedIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapClMimoDlEnhancedIe.GetName(tblField), IeDlMapClMimoDlEnhancedIe.GetValueText(tblField));
                        IeDlMapClMimoDlEnhancedIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
            formatData.AddField("Number of AAS_SDMA_DL_IE", ie.numberOfAasSdmaDlIe);
            {
                string prefix = string.Empty;
                if (ie.AasSdmaDlIeList != null)
                {
                    formatData.BeginArray("", "");
                    foreach (var tblField in ie.AasSdmaDlIeList)
                    {
                        formatData.BeginArrayItem(prefix);

                        formatData.BeginIE(IeDlMapAasSdmaDlIe.GetName(tblField), IeDlMapAasSdmaDlIe.GetValueText(tblField));
                        IeDlMapAasSdmaDlIe.FormatIE(tblField, formatData, context);
                        formatData.EndIE();


                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
            
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDownlinkMapData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDownlinkMapData ie)
        {
            return "Downlink MAP Data";
        }
    }
}
