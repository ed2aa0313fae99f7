using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text; // FormatData
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFingerInfoTAFingerVer2
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAFingerVer2 ie, FormatData formatData, TextDecoderContext context)
        {
            string localStr;

            formatData.AddField("FingId", ie.FingId);
            
            formatData.AddField("LockStatus", string.Format("{0} ({1})", ie.LockStatus, LockStatus_tableTable.Lookup(ie.LockStatus)));
            if (255 == ie.TpcIdx)
            {
                localStr = "n/a";
            }
            else
            {
                localStr = string.Format("{0}", ie.TpcIdx);
            }

            formatData.AddField("TpcIdx", localStr);
            
            formatData.AddField("FingPos", ie.FingPos);
            formatData.AddField("HsReferenceFinger", ie.HsReferenceFinger);
            formatData.AddField("HsEnable", ie.HsEnable);
            formatData.AddField("HsCellIndex", ie.HsCellIndex);
            formatData.AddField("NbrCellRefFing", string.Format("{0} ({1})", ie.NbrCellRefFing, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommNbrCellRefFingTable.Lookup(ie.NbrCellRefFing)));
            formatData.AddField("ServCellRefFing", string.Format("{0} ({1})", ie.ServCellRefFing, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommServCellRefFingTable.Lookup(ie.ServCellRefFing)));
            formatData.AddField("FingState", string.Format("{0} ({1})", ie.FingState, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommFingStateTable.Lookup(ie.FingState)));
            formatData.AddField("FingAssingState", string.Format("{0} ({1})", ie.FingAssingState, NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommFingAssingStateTable.Lookup(ie.FingAssingState)));
            if (1 == ie.FingCpichDiv)
            {
                localStr = "Primary";
            }
            else if (0 == ie.FingCpichDiv)
            {
                localStr = "Diversity";
            }
            else
            {
                localStr = string.Empty;
            }

            formatData.AddField("FingCpichDiv", localStr);

            formatData.BeginIE("CpichEnr", IeQualcommFingerChipEnergy.GetValueText(ie.cpichEnr));
            IeQualcommFingerChipEnergy.FormatIE(ie.cpichEnr, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("CpichEnrDiv", IeQualcommFingerChipEnergy.GetValueText(ie.cpichEnrDiv));
            IeQualcommFingerChipEnergy.FormatIE(ie.cpichEnrDiv, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("CpichEnrTot", IeQualcommFingerChipEnergy.GetValueText(ie.cpichEnrTot));
            IeQualcommFingerChipEnergy.FormatIE(ie.cpichEnrTot, formatData, context);
            formatData.EndIE();

            if (null != ie.OptionalROT)
            {
                formatData.AddField("Rotator", ie.OptionalROT.Rotator);
            }
            
            if (null != ie.OptionalSEC_SC_INCL)
            {
                formatData.AddField("PrimaryScramblingCode", ie.OptionalSEC_SC_INCL.PrimaryScramblingCode);
                formatData.AddField("SecondaryScramblingCode", ie.OptionalSEC_SC_INCL.SecondaryScramblingCode);
            }

            if (null != ie.OptionalNO_SEC_SC)
            {
                formatData.AddField("PrimScCodeIdx", ie.OptionalNO_SEC_SC.PrimScCodeIdx);
            }

            formatData.AddField("CpichChanCode", ie.CpichChanCode);

            if (null != ie.OptionalHWCH_V2)
            {
                formatData.AddField("Hich", ie.OptionalHWCH_V2.Hich);
                formatData.AddField("Rgch", ie.OptionalHWCH_V2.Rgch);
                formatData.AddField("Agch", ie.OptionalHWCH_V2.Agch);
                formatData.AddField("Dpch", ie.OptionalHWCH_V2.Dpch);
                formatData.AddField("Aich", ie.OptionalHWCH_V2.Aich);
                formatData.AddField("Pich", ie.OptionalHWCH_V2.Pich);
                formatData.AddField("Sccpch1", ie.OptionalHWCH_V2.Sccpch1);
                formatData.AddField("Sccpch0", ie.OptionalHWCH_V2.Sccpch0);
                formatData.AddField("PccpchN", ie.OptionalHWCH_V2.PccpchN);
                formatData.AddField("PccpchS", ie.OptionalHWCH_V2.PccpchS);
            }

            if (null != ie.OptionalHWCH_V1)
            {
                formatData.AddField("Dpch", ie.OptionalHWCH_V1.Dpch);
                formatData.AddField("Aich", ie.OptionalHWCH_V1.Aich);
                formatData.AddField("Pich", ie.OptionalHWCH_V1.Pich);
                formatData.AddField("Sccpch1", ie.OptionalHWCH_V1.Sccpch1);
                formatData.AddField("Sccpch0", ie.OptionalHWCH_V1.Sccpch0);
                formatData.AddField("PccpchN", ie.OptionalHWCH_V1.PccpchN);
                formatData.AddField("PccpchS", ie.OptionalHWCH_V1.PccpchS);
            }

            if (null != ie.OptionalPAIR_EUL)
            {
                formatData.AddField("FingerAntenna", ie.OptionalPAIR_EUL.FingerAntenna);
                formatData.AddField("PairedFingerIndex", ie.OptionalPAIR_EUL.PairedFingerIndex);
                formatData.AddField("PairMode", ie.OptionalPAIR_EUL.PairMode);
                formatData.AddField("EUL_Active", ie.OptionalPAIR_EUL.EUL_Active);
                formatData.AddField("EUL_ServingCellRefFinger", ie.OptionalPAIR_EUL.EUL_ServingCellRefFinger);
                formatData.AddField("EUL_ServingCell", ie.OptionalPAIR_EUL.EUL_ServingCell);
                formatData.AddField("EUL_CellRlsIndex", ie.OptionalPAIR_EUL.EUL_CellRlsIndex);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAFingerVer2 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFingerInfoTAFingerVer2 ie)
        {
            return "MultiRadioFingerLog";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSpecifiedResultTask
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeSpecifiedResultTask ie, FormatData formatData, TextDecoderContext context)
        {
            string appendedString = string.Empty;

            #region Filtered Energy
            if (null != ie.FilteredEnergy)
            {
                formatData.BeginArray("FilteredEnergy", (String.Empty));
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IeENG_32Bit elem in ie.FilteredEnergy)
                {
                    appendedString = string.Format("{0}", IeENG_32Bit.GetValueText(elem));

                    formatData.BeginArrayItem(appendedString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
            #region Filtered RSCP 
            appendedString = string.Empty;
            if (null != ie.OptionalFilteredRscp)
            {
                formatData.BeginArray("OptionalFilteredRscp", (String.Empty));
                foreach (byte elem in ie.OptionalFilteredRscp)
                {
                    appendedString = string.Format("{0}", elem * -1);

                    formatData.BeginArrayItem(appendedString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
            #region PN Pos Array
            appendedString = string.Empty;
            if (null != ie.PnPosArrayFirstAntenna)
            {
                formatData.BeginArray("PnPosArrayFirstAntenna", (String.Empty));
                foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPos_Chipx8 elem in ie.PnPosArrayFirstAntenna)
                {
                    appendedString = string.Format("{0}", IePnPos_Chipx8.GetValueText(elem));

                    formatData.BeginArrayItem(appendedString);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion
            #region Optional Secondary Antenna
            if (null != ie.OptionalSecondaryAntennaPos)
                if (null != ie.OptionalSecondaryAntennaPos.PnPosArraySecondAntenna)
                {
                    appendedString = string.Empty;
            
                    formatData.BeginArray("PnPosArraySecondAntenna", (String.Empty));
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IePnPos_Chipx8 elem in ie.OptionalSecondaryAntennaPos.PnPosArraySecondAntenna)
                    {
                        appendedString = string.Format("{0}", IePnPos_Chipx8.GetValueText(elem));

                        formatData.BeginArrayItem(appendedString);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            #endregion  
            #region Instantaneous Energy
            appendedString = ie.instantaneousEnergiesFirstAntenna.GetValueText();

            formatData.BeginIE("InstantaneousEnergiesFirstAntenna", appendedString);
            IeInstantaneousEnergies.FormatIE(ie.instantaneousEnergiesFirstAntenna, formatData, context);
            formatData.EndIE();
            #endregion
            if (null != ie.OptionalSecondaryAntennaEng)
            {
                appendedString =  ie.OptionalSecondaryAntennaEng.instantaneousEnergiesSecondAntenna.GetValueText();

                formatData.BeginIE("InstantaneousEnergiesSecondAntenna", appendedString);
                IeInstantaneousEnergies.FormatIE(ie.OptionalSecondaryAntennaEng.instantaneousEnergiesSecondAntenna, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeSpecifiedResultTask ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeSpecifiedResultTask ie)
        {
            return "AddTaskLayer1 SW ver3";
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_MacDFlow_AdditionalInfo1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1 ie, FormatData formatData, TextDecoderContext context)
        {
            string eventStr = String.Empty;

            if ((null != ie.OptionalV1))
            {
                formatData.AddField("QueueId", ie.OptionalV1.QueueId);
                formatData.AddField("ReleaseTimer", ie.OptionalV1.ReleaseTimer);
                formatData.AddField("WindowSize", ie.OptionalV1.WindowSize);

                eventStr = String.Empty;
                if (null != ie.OptionalV1.PDU_Sizes)
                {
                    formatData.BeginArray("PDU_Sizes", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1.TagV1.PDU_SizesElement elem in ie.OptionalV1.PDU_Sizes)
                    {
                        eventStr = string.Format("PDU_Size{0} = {1}", elem.MacPduIndex, elem.MacPduSize);

                        formatData.BeginArrayItem(eventStr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }

            if (null != ie.OptionalV2)
            {
                if (null != ie.OptionalV2.OptionalNO_RENBEBEX)
                {
                    formatData.AddField("QueueId", ie.OptionalV2.OptionalNO_RENBEBEX.QueueId);
                    formatData.AddField("ReleaseTimer", ie.OptionalV2.OptionalNO_RENBEBEX.ReleaseTimer);
                    formatData.AddField("WindowSize", ie.OptionalV2.OptionalNO_RENBEBEX.WindowSize);

                    eventStr = String.Empty;
                    if (null != ie.OptionalV2.OptionalNO_RENBEBEX.PDU_Sizes)
                    {
                        formatData.BeginArray("PDU_Sizes", String.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1.TagV2.TagNO_RENBEBEX.PDU_SizesElement elem in ie.OptionalV2.OptionalNO_RENBEBEX.PDU_Sizes)
                        {
                            eventStr = string.Format("PDU_Size{0} = {1}", elem.MacPduIndex, elem.MacPduSize);

                            formatData.BeginArrayItem(eventStr);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }

                if (null != ie.OptionalV2.OptionalRENBEBEX)
                {
                    formatData.AddField("QueueId", ie.OptionalV2.OptionalRENBEBEX.QueueId);
                    formatData.AddField("ReleaseTimer", ie.OptionalV2.OptionalRENBEBEX.ReleaseTimer);
                    formatData.AddField("TReset", ie.OptionalV2.OptionalRENBEBEX.TReset);
                    formatData.AddField("WindowSize", ie.OptionalV2.OptionalRENBEBEX.WindowSize);
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_MacDFlow_AdditionalInfo1 ie)
        {
            return "Q_MacDFlow_AdditionalInfo";
        }
    }

 }
