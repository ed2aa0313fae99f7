namespace NORRIRA.Decoder.Text.L3
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;


    /// <summary>
    /// CDMA2000 Description
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdma2000DescriptionStruct
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCdma2000DescriptionStruct ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("cdma2000_FrequencyBand", ie.cdma2000_FrequencyBand);
            formatData.AddField("cdma2000_Frequency", ie.cdma2000_Frequency);
            formatData.AddField("number_cdma2000_cells", ie.number_cdma2000_cells);
            string cellInfoLabel = string.Empty;
            if (ie.CellInfo != null)
            {
                formatData.BeginArray("CellInfo", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeCdma2000DescriptionStruct.CellInfoElement cellInfoItem in ie.CellInfo)
                {
                    formatData.BeginArrayItem(cellInfoLabel);
                    formatData.AddField("pilot_PN_offset", cellInfoItem.pilot_PN_offset);
                    if (cellInfoItem.OptionalADDITIONAL_INFO != null)
                    {
                        formatData.AddField("additionalInfoType", cellInfoItem.OptionalADDITIONAL_INFO.additionalInfoType);
                        if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_1X != null)
                        {
                            formatData.AddField("TD_MODE", cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_1X.TD_MODE);
                            formatData.AddField("TD_POWER_LEVEL", cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_1X.TD_POWER_LEVEL);
                        }
                        if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X != null)
                        {
                            formatData.AddField("QOF", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X.QOF);
                            formatData.AddField("WALSH_LEN_A", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X.WALSH_LEN_A);
                            formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X.AUX_TD_POWER_LEVEL), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X.AUX_TD_POWER_LEVEL));
                            cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_1X.AUX_TD_POWER_LEVEL.FormatIE(formatData, context);
                            formatData.EndIE();
                        }
                        if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X != null)
                        {
                            formatData.AddField("QOF", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.QOF);
                            formatData.AddField("WALSH_LEN_B", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.WALSH_LEN_B);
                            formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.AUX_TD_WALSH), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.AUX_TD_WALSH));
                            cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.AUX_TD_WALSH.FormatIE(formatData, context);
                            formatData.EndIE();
                            formatData.AddField("AUX_TD_POWER_LEVEL", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.AUX_TD_POWER_LEVEL);
                            formatData.AddField("TD_MODE", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_TX_DIV_1X.TD_MODE);
                        }
                        if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_3X != null)
                        {
                            formatData.AddField("SR3_PRIM_PILOT", cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_3X.SR3_PRIM_PILOT);
                            formatData.AddField("SR3_PILOT_POWER1", cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_3X.SR3_PILOT_POWER1);
                            formatData.AddField("SR3_PILOT_POWER2", cellInfoItem.OptionalADDITIONAL_INFO.OptionalCOMMON_PILOT_3X.SR3_PILOT_POWER2);
                        }
                        if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X != null)
                        {
                            formatData.AddField("SR3_PRIM_PILOT", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.SR3_PRIM_PILOT);
                            formatData.AddField("SR3_PILOT_POWER1", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.SR3_PILOT_POWER1);
                            formatData.AddField("SR3_PILOT_POWER2", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.SR3_PILOT_POWER2);
                            formatData.AddField("QOF", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.QOF);
                            formatData.AddField("WALSH_LEN_C", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.WALSH_LEN_C);
                            formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.AUX_WALSH_LEN), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.AUX_WALSH_LEN));
                            cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.AUX_WALSH_LEN.FormatIE(formatData, context);
                            formatData.EndIE();
                            if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1 != null)
                            {
                                formatData.AddField("QOF1", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1.QOF1);
                                formatData.AddField("WALSH_LENGTH1", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1.WALSH_LENGTH1);
                                formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1.AUX_PILOT_WALSH1), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1.AUX_PILOT_WALSH1));
                                cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF1.AUX_PILOT_WALSH1.FormatIE(formatData, context);
                                formatData.EndIE();
                            }
                            if (cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2 != null)
                            {
                                formatData.AddField("QOF2", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2.QOF2);
                                formatData.AddField("WALSH_LENGTH2", cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2.WALSH_LENGTH2);
                                formatData.BeginIE(Decoder.Text.SharedUtility.IeVariableBitField.GetName(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2.AUX_PILOT_WALSH2), Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2.AUX_PILOT_WALSH2));
                                cellInfoItem.OptionalADDITIONAL_INFO.OptionalAUX_PILOT_3X.OptionalQOF2.AUX_PILOT_WALSH2.FormatIE(formatData, context);
                                formatData.EndIE();
                            }
                        }
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCdma2000DescriptionStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCdma2000DescriptionStruct ie)
        {
            return "CDMA2000 Description";
        }
    }
}
