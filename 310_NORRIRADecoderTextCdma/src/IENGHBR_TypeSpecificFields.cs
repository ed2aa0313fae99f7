namespace NORRIRA.Decoder.Text.Cdma
{
    using NORRIRA.Decoder.Messages.Cdma;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNGHBR_TypeSpecificFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeNGHBR_TypeSpecificFields ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
            if (null != ie.Optional_1X_CommonPilotWithTransmitDiversity) {
                var commonPilotTd = ie.Optional_1X_CommonPilotWithTransmitDiversity;
                if (null != commonPilotTd.OptionalRevA) {
                    var revA = commonPilotTd.OptionalRevA;
                    formatData.AddField("TD_POWER_LEVEL", string.Format("{0} ({1})", revA.TD_POWER_LEVEL, Tables.TD_POWER_LEVELTable.Lookup(revA.TD_POWER_LEVEL)), new object[0]);
                    formatData.AddField("TD_MODE", string.Format("{0} ({1})", revA.TD_MODE, Tables.TD_MODETable.Lookup(revA.TD_MODE)), new object[0]);
                    formatData.AddField("RESERVED", revA.RESERVED);
                }
                if (null != commonPilotTd.OptionalRev0) {
                    var rev0 = commonPilotTd.OptionalRev0;
                    formatData.AddField("OTD_POWER_LEVEL", string.Format("{0} ({1})", rev0.OTD_POWER_LEVEL, Tables.TD_POWER_LEVELTable.Lookup(rev0.OTD_POWER_LEVEL)), new object[0]);
                    formatData.AddField("RESERVED", rev0.RESERVED);
                }
            }
            if (null != ie.Optional_1X_AuxiliaryPilot) {
                var auxPilot = ie.Optional_1X_AuxiliaryPilot;
                formatData.AddField("QOF", auxPilot.QOF);
                formatData.AddField("WALSH_LENGTH", string.Format("{0} ({1})", auxPilot.WALSH_LENGTH, Tables.WALSH_LENGTHTable.Lookup(auxPilot.WALSH_LENGTH)), new object[0]);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(auxPilot.AUX_PILOT_WALSH), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(auxPilot.AUX_PILOT_WALSH));
                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(auxPilot.AUX_PILOT_WALSH, formatData, context);
                formatData.EndIE();
            }
            if (null != ie.Optional_1X_AuxiliaryPilotWithTransmitDiversity) {
                var auxPilotTd = ie.Optional_1X_AuxiliaryPilotWithTransmitDiversity;
                formatData.AddField("QOF", auxPilotTd.QOF);
                formatData.AddField("WALSH_LENGTH", string.Format("{0} ({1})", auxPilotTd.WALSH_LENGTH, Tables.WALSH_LENGTHTable.Lookup(auxPilotTd.WALSH_LENGTH)), new object[0]);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(auxPilotTd.AUX_WALSH), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(auxPilotTd.AUX_WALSH));
                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(auxPilotTd.AUX_WALSH, formatData, context);
                formatData.EndIE();
                formatData.AddField("AUX_TD_POWER_LEVEL", string.Format("{0} ({1})", auxPilotTd.AUX_TD_POWER_LEVEL, Tables.AUX_TD_POWER_LEVELTable.Lookup(auxPilotTd.AUX_TD_POWER_LEVEL)), new object[0]);
                formatData.AddField("TD_MODE", string.Format("{0} ({1})", auxPilotTd.TD_MODE, Tables.TD_MODETable.Lookup(auxPilotTd.TD_MODE)), new object[0]);
            }
            if (null != ie.Optional_3X_CommonPilot) {
                var commonPilot3x = ie.Optional_3X_CommonPilot;
                formatData.AddField("SR3_PRIMARY_PILOT", string.Format("{0} ({1})", commonPilot3x.SR3_PRIMARY_PILOT, Tables.SR3_PRIMARY_PILOTTable.Lookup(commonPilot3x.SR3_PRIMARY_PILOT)), new object[0]);
                formatData.AddField("SR3_PILOT_POWER1", string.Format("{0} ({1})", commonPilot3x.SR3_PILOT_POWER1, commonPilot3x.SR3_PILOT_POWER1), new object[0]);
                formatData.AddField("SR3_PILOT_POWER2", string.Format("{0} ({1})", commonPilot3x.SR3_PILOT_POWER2, commonPilot3x.SR3_PILOT_POWER2), new object[0]);
            }
            if (null != ie.Optional_3X_AuxiliaryPilot) {
                var auxPilot3x = ie.Optional_3X_AuxiliaryPilot;
                formatData.AddField("SR3_PRIMARY_PILOT", string.Format("{0} ({1})", auxPilot3x.SR3_PRIMARY_PILOT, Tables.SR3_PRIMARY_PILOTTable.Lookup(auxPilot3x.SR3_PRIMARY_PILOT)), new object[0]);
                formatData.AddField("SR3_PILOT_POWER1", string.Format("{0} ({1})", auxPilot3x.SR3_PILOT_POWER1, auxPilot3x.SR3_PILOT_POWER1), new object[0]);
                formatData.AddField("SR3_PILOT_POWER2", string.Format("{0} ({1})", auxPilot3x.SR3_PILOT_POWER2, auxPilot3x.SR3_PILOT_POWER2), new object[0]);
                formatData.AddField("QOF", auxPilot3x.QOF);
                formatData.AddField("WALSH_LENGTH", string.Format("{0} ({1})", auxPilot3x.WALSH_LENGTH, Tables.WALSH_LENGTHTable.Lookup(auxPilot3x.WALSH_LENGTH)), new object[0]);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(auxPilot3x.AUX_PILOT_WALSH), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(auxPilot3x.AUX_PILOT_WALSH));
                NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(auxPilot3x.AUX_PILOT_WALSH, formatData, context);
                formatData.EndIE();
                formatData.AddField("ADD_INFO_INCL1", auxPilot3x.ADD_INFO_INCL1);
                if (null != auxPilot3x.OptionalINCL_ADD_INFO_INCL1) {
                    var addInfo1 = auxPilot3x.OptionalINCL_ADD_INFO_INCL1;
                    formatData.AddField("QOF1", addInfo1.QOF1);
                    formatData.AddField("WALSH_LENGTH1", addInfo1.WALSH_LENGTH1);
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(addInfo1.AUX_PILOT_WALSH1), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(addInfo1.AUX_PILOT_WALSH1));
                    NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(addInfo1.AUX_PILOT_WALSH1, formatData, context);
                    formatData.EndIE();
                }
                formatData.AddField("ADD_INFO_INCL2", auxPilot3x.ADD_INFO_INCL2);
                if (null != auxPilot3x.OptionalINCL_ADD_INFO_INCL2) {
                    var addInfo2 = auxPilot3x.OptionalINCL_ADD_INFO_INCL2;
                    formatData.AddField("QOF2", addInfo2.QOF2);
                    formatData.AddField("WALSH_LENGTH2", addInfo2.WALSH_LENGTH2);
                    formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetName(addInfo2.AUX_PILOT_WALSH2), NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.GetValueText(addInfo2.AUX_PILOT_WALSH2));
                    NORRIRA.Decoder.Text.SharedUtility.IeVariableBitField.FormatIE(addInfo2.AUX_PILOT_WALSH2, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeNGHBR_TypeSpecificFields ie) {return string.Empty; }

        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeNGHBR_TypeSpecificFields ie) {return "NGHBR_TypeSpecificFields"; }
    }
}
