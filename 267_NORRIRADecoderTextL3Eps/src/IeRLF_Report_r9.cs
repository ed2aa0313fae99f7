namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using Messages.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLF_Report_r9
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("Latest MeasurementResult",IeRSRP_Range.GetValueText(ie.rsrpResult_r9));
            IeRSRP_Range.FormatIE(ie.rsrpResult_r9, formatData, context);
            formatData.EndIE();
            
            if (ie.OptionalrsrqResult_r9 != null)
            {
                formatData.BeginIE("rsrqResult_r9",IeRSRQ_Range.GetValueText(ie.OptionalrsrqResult_r9));
                IeRSRQ_Range.FormatIE(ie.OptionalrsrqResult_r9, formatData, context);
                formatData.EndIE();
                
            }
            if ((ie.OptionalmeasResultNeighCells_r9 != null))
            {
                if (ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListEUTRA_r9 != null)
                {
                    formatData.BeginIE("measResultListEUTRA",IeMeasResultList2EUTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListEUTRA_r9));
                    IeMeasResultList2EUTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListEUTRA_r9, formatData, context);
                    formatData.EndIE();
                    
                }
                if (ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListUTRA_r9 != null)
                {
                    formatData.BeginIE("measResultListUTRA",IeMeasResultList2UTRA_r9.GetValueText(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListUTRA_r9));
                    IeMeasResultList2UTRA_r9.FormatIE(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListUTRA_r9, formatData, context);
                    formatData.EndIE();
                    
                }
                if (ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListGERAN_r9 != null)
                {
                    formatData.BeginIE("measResultListGERAN",IeMeasResultListGERAN.GetValueText(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListGERAN_r9));
                    IeMeasResultListGERAN.FormatIE(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultListGERAN_r9, formatData, context);
                    formatData.EndIE();
                    
                }
                if (ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultsCDMA2000_r9 != null)
                {
                    formatData.BeginIE("measResultListCDMA2000",IeMeasResultList2CDMA2000_r9.GetValueText(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultsCDMA2000_r9));
                    IeMeasResultList2CDMA2000_r9.FormatIE(ie.OptionalmeasResultNeighCells_r9.OptionalmeasResultsCDMA2000_r9, formatData, context);
                    formatData.EndIE();
                    
                }
            }
            if ((ie.OptionalExtension != null))
            {
                if ((ie.OptionalExtension.OptionalVersionBlock2 != null))
                {
                    if ((ie.OptionalExtension.OptionalVersionBlock2.OptionallocationInfo_r10 != null))
                    {
                        formatData.BeginIE("locationInfo_r10",IeLocationInfo_r10.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionallocationInfo_r10));
                        IeLocationInfo_r10.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionallocationInfo_r10, formatData, context);
                        formatData.EndIE();
                        
                    }
                    if ((ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10 != null))
                    {
                        string failedPCellIdClause;
                        failedPCellIdClause = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10._choice_2 == 0)
                        {
                            failedPCellIdClause = "cellGlobalId";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10._choice_2 == 1)
                        {
                            failedPCellIdClause = "pci-arfcn";
                        }
                        else
                        {
                            failedPCellIdClause = "???";
                        }
                        
                        formatData.AddField("failedPCellId", failedPCellIdClause);
                        
                        if ((ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.OptionalcellGlobalId_r10 != null))
                        {
                            formatData.BeginIE("cellGlobalId",IeCellGlobalIdEUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.OptionalcellGlobalId_r10));
                            IeCellGlobalIdEUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.OptionalcellGlobalId_r10, formatData, context);
                            formatData.EndIE();
                            
                        }
                        if ((ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.Optionalpci_arfcn_r10 != null))
                        {
                            formatData.BeginIE("physCellId",IePhysCellId.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.Optionalpci_arfcn_r10.physCellId_r10));
                            IePhysCellId.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.Optionalpci_arfcn_r10.physCellId_r10, formatData, context);
                            formatData.EndIE();
                            
                            formatData.BeginIE("carrierFreq",IeARFCN_ValueEUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.Optionalpci_arfcn_r10.carrierFreq_r10));
                            IeARFCN_ValueEUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalfailedPCellId_r10.Optionalpci_arfcn_r10.carrierFreq_r10, formatData, context);
                            formatData.EndIE();
                            
                        }
                        
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock2.OptionalreestablishmentCellId_r10 != null)
                    {
                        formatData.BeginIE("reestablishmentCellId",IeCellGlobalIdEUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalreestablishmentCellId_r10));
                        IeCellGlobalIdEUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalreestablishmentCellId_r10, formatData, context);
                        formatData.EndIE();
                        
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock2.OptionaltimeConnFailure_r10 != null)
                    {
                        formatData.AddField("timeConnFailure", ie.OptionalExtension.OptionalVersionBlock2.OptionaltimeConnFailure_r10);
                        
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock2.OptionalconnectionFailureType_r10 != null)
                    {
                        string connectionFailureTypeClause;
                        connectionFailureTypeClause = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock2.OptionalconnectionFailureType_r10.connectionFailureType_r10 == 0)
                        {
                            connectionFailureTypeClause = "rlf";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock2.OptionalconnectionFailureType_r10.connectionFailureType_r10 == 1)
                        {
                            connectionFailureTypeClause = "hof";
                        }
                        else
                        {
                            connectionFailureTypeClause = "???";
                        }
                        
                        formatData.AddField("connectionFailureType", connectionFailureTypeClause);
                        
                    }
                    if (ie.OptionalExtension.OptionalVersionBlock2.OptionalpreviousPCellId_r10 != null)
                    {
                        formatData.BeginIE("previousPCellId",IeCellGlobalIdEUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock2.OptionalpreviousPCellId_r10));
                        IeCellGlobalIdEUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock2.OptionalpreviousPCellId_r10, formatData, context);
                        formatData.EndIE();
                        
                    }
                }
                if ((ie.OptionalExtension.OptionalVersionBlock3 != null))
                {
                    if ((ie.OptionalExtension.OptionalVersionBlock3.OptionalcarrierFreq_v1090 != null))
                    {
                        formatData.BeginIE("carrierFreq-v1090",IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock3.OptionalcarrierFreq_v1090));
                        IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock3.OptionalcarrierFreq_v1090, formatData, context);
                        formatData.EndIE();
                        
                    }  
                }
                if ((ie.OptionalExtension.OptionalVersionBlock4 != null))
                {
                    if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11 != null))
                    {
                        formatData.BeginIE("c-RNTI-r11",IeC_RNTI.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.c_RNTI_r11));
                        IeC_RNTI.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.c_RNTI_r11, formatData, context);
                        formatData.EndIE();
                        
                        string rLF_CauseClause;
                        rLF_CauseClause = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.rlf_Cause_r11 == 0)
                        {
                            rLF_CauseClause = "rlf-stop-try-intra-rat";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.rlf_Cause_r11 == 1)
                        {
                            rLF_CauseClause = "rlf-store-try-eutra";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.rlf_Cause_r11 == 2)
                        {
                            rLF_CauseClause = "rlf-store-try-utra";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.rlf_Cause_r11 == 3)
                        {
                            rLF_CauseClause = "rlf-cause-3";
                        }
                        else
                        {
                            rLF_CauseClause = "???";
                        }
                        
                        formatData.AddField("rlf-Cause-r11", rLF_CauseClause);
                        formatData.BeginIE("timeSinceFailure-r11", IeTimeSinceFailure_r11.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.timeSinceFailure_r11)); 
                        IeTimeSinceFailure_r11.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalbasicFields_r11.timeSinceFailure_r11, formatData, context);
                        formatData.EndIE();
                        
                    }
                    if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11 != null))
                    {
                        formatData.BeginIE("carrierFreq-r11",IeARFCN_ValueUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.carrierFreq_r11));
                        IeARFCN_ValueUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.carrierFreq_r11, formatData, context);
                        formatData.EndIE();
                        
                        string typeClause;
                        typeClause = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11._choice_4 == 0)
                        {
                            typeClause = "fdd-r11";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11._choice_4 == 1)
                        {
                            typeClause = "tdd-r11";
                        }
                        else
                        {
                            typeClause = "???";
                        }
                        
                        formatData.AddField("physCellId-r11", typeClause);
                        
                        if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionalfdd_r11 != null))
                        {
                            formatData.BeginIE("fdd-r11",IePhysCellIdUTRA_FDD.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionalfdd_r11));
                            IePhysCellIdUTRA_FDD.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionalfdd_r11, formatData, context);
                            formatData.EndIE();
                            
                        }
                        if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionaltdd_r11 != null))
                        {
                            formatData.BeginIE("tdd-r11",IePhysCellIdUTRA_TDD.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionaltdd_r11));
                            IePhysCellIdUTRA_TDD.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.Optionaltdd_r11, formatData, context);
                            formatData.EndIE();
                            
                        }
                        if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.OptionalcellGlobalId_r11 != null))
                        {
                            formatData.BeginIE("cellGlobalId",IeCellGlobalIdUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.OptionalcellGlobalId_r11));
                            IeCellGlobalIdUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalpreviousUTRA_CellId_r11.OptionalcellGlobalId_r11, formatData, context);
                            formatData.EndIE();
                            
                        }
                        
                    }
                    if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11 != null))
                    {
                        formatData.BeginIE("carrierFreq-r11", IeARFCN_ValueUTRA.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.carrierFreq_r11));
                        IeARFCN_ValueUTRA.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.carrierFreq_r11, formatData, context);
                        formatData.EndIE();
                        string loctypeClause;
                        loctypeClause = string.Empty;
                        if (ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11._choice_6 == 0)
                        {
                            loctypeClause = "fdd-r11";
                        }
                        else if (ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11._choice_6 == 1)
                        {
                            loctypeClause = "tdd-r11";
                        }
                        else
                        {
                            loctypeClause = "???";
                        }
                        
                        formatData.AddField("physCellId-r11", loctypeClause);
                        
                        if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionalfdd_r11_1fdd_r11 != null))
                        {
                            formatData.BeginIE("fdd-r11", IePhysCellIdUTRA_FDD.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionalfdd_r11_1fdd_r11));
                            IePhysCellIdUTRA_FDD.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionalfdd_r11_1fdd_r11, formatData, context);
                            formatData.EndIE();
                            
                        }
                        if ((ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionaltdd_r11_1tdd_r11 != null))
                        {
                            formatData.BeginIE("tdd-r11", IePhysCellIdUTRA_TDD.GetValueText(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionaltdd_r11_1tdd_r11));
                            IePhysCellIdUTRA_TDD.FormatIE(ie.OptionalExtension.OptionalVersionBlock4.OptionalselectedUTRA_CellId_r11.Optionaltdd_r11_1tdd_r11, formatData, context);
                            formatData.EndIE();
                            
                        }
                        
                    }
                    
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_r9 ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRLF_Report_r9 ie)
        {
            return "RLF-Report-r9-IEs";
        }
        
    }
}
