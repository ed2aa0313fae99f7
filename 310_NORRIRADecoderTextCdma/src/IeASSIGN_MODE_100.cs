#region Using Directives

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion Using Directives

namespace NORRIRA.Decoder.Text.Cdma {

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeASSIGN_MODE_100 {

        /// <summary>
        /// Handler for converting an IeASSIGN_MODE_100 for presentation.
        /// </summary>
        /// <param name="ie">IE being converted.</param>
        /// <param name="formatData">Data containing information about the IE conversion.</param>
        /// <param name="context">Conversion context data that is available to the IE conversion.</param>
        /// <remarks>Implementation is required, because no default is provided.</remarks>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_100 ie, FormatData formatData, TextDecoderContext context) {

            // Add field for the following field: FREQ_INCL
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);

            if (ie.OptionalASSIGN_MODE_100_INCL_FREQ_INCL != null) {

                // Add field for the following field: BAND_CLASS
                formatData.AddField("BAND_CLASS", ie.OptionalASSIGN_MODE_100_INCL_FREQ_INCL.BAND_CLASS);

                // Add field for the following field: CDMA_FREQ
                formatData.AddField("CDMA_FREQ", ie.OptionalASSIGN_MODE_100_INCL_FREQ_INCL.CDMA_FREQ);
            }

            // Add field for the following field: BYPASS_ALERT_ANSWER
            formatData.AddField("BYPASS_ALERT_ANSWER", ie.BYPASS_ALERT_ANSWER);

            // Add field for the following field: GRANTED_MODE
            formatData.AddField("GRANTED_MODE", ie.GRANTED_MODE);

            // Add field for the following field: DEFAULT_CONFIG
            formatData.AddField("DEFAULT_CONFIG", string.Format("{0} ({1})", ie.DEFAULT_CONFIG, DEFAULT_CONFIGTable.Lookup(ie.DEFAULT_CONFIG)));

            // Add field for the following field: FOR_RC
            formatData.AddField("FOR_RC", string.Format("{0} ({1})", ie.FOR_RC, RadioConfigurationTable.Lookup(ie.FOR_RC)));

            // Add field for the following field: REV_RC
            formatData.AddField("REV_RC", string.Format("{0} ({1})", ie.REV_RC, RadioConfigurationTable.Lookup(ie.REV_RC)));

            // Add field for the following field: FRAME_OFFSET
            formatData.AddField("FRAME_OFFSET", string.Format("{0}, frames ({1} ms)", ie.FRAME_OFFSET, ie.FRAME_OFFSET * 5 / 4f));

            // Add field for the following field: ENCRYPT_MODE
            formatData.AddField("ENCRYPT_MODE", string.Format("{0} ({1})", ie.ENCRYPT_MODE, ENCRYPT_MODETable.Lookup(ie.ENCRYPT_MODE)));

            // Add field for the following field: FPC_SUBCHAN_GAIN
            formatData.AddField("FPC_SUBCHAN_GAIN", string.Format("{0}, units of 1/4 dB ({1} dB)", ie.FPC_SUBCHAN_GAIN, ie.FPC_SUBCHAN_GAIN / 4f));

            // Add field for the following field: RLGAIN_ADJ
            formatData.AddField("RLGAIN_ADJ", string.Format("{0} dB ({0} dB)", ie.RLGAIN_ADJ, ie.RLGAIN_ADJ));

            // Add field for the following field: NUM_PILOTS
            formatData.AddField("NUM_PILOTS", ie.NUM_PILOTS);

            // Add field for the following field: CH_IND
            formatData.AddField("CH_IND", string.Format("{0} ({1})", ie.CH_IND, CH_INDTable.Lookup(ie.CH_IND)));

            // Add field for the following field: CH_RECORD_LEN
            formatData.AddField("CH_RECORD_LEN", ie.CH_RECORD_LEN);

            // Add field for the following field: CH_RECORD_FIELDS
            formatData.BeginIE(IeCH_IND.GetName(ie.CH_RECORD_FIELDS), IeCH_IND.GetValueText(ie.CH_RECORD_FIELDS));
            IeCH_IND.FormatIE(ie.CH_RECORD_FIELDS, formatData, context);
            formatData.EndIE();

            // Add field for the following field: REV_FCH_GATING_MODE
            formatData.AddField("REV_FCH_GATING_MODE", ie.REV_FCH_GATING_MODE);

            if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA != null) {

                // Add field for the following field: REV_PWR_CNTL_DELAY_INCL
                formatData.AddField("REV_PWR_CNTL_DELAY_INCL", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.REV_PWR_CNTL_DELAY_INCL);

                // Add field for the following field: REV_PWR_CNTL_DELAY
                formatData.AddField("REV_PWR_CNTL_DELAY", string.Format("{0}, frames ({1} ms)", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.REV_PWR_CNTL_DELAY, ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.REV_PWR_CNTL_DELAY * 5 / 4f));

                if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0 != null) {

                    if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalENCRYPT_MODE_10 != null) {

                        // Add field for the following field: RESERVED
                        formatData.AddField("RESERVED", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalENCRYPT_MODE_10.RESERVED_BLOB);
                    }

                    if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalENCRYPT_MODE_else != null) {

                        // Add field for the following field: RESERVED
                        formatData.AddField("RESERVED", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalENCRYPT_MODE_else.RESERVED_BLOB);
                    }

                    // Add field for the following field: PLCM_TYPE_INCL
                    formatData.AddField("PLCM_TYPE_INCL", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.PLCM_TYPE_INCL);

                    if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalINCL_PLCM_TYPE_INCL_REV6 != null) {

                        // Add field for the following field: PLCM_TYPE
                        formatData.AddField("PLCM_TYPE", string.Format("{0} ({1})", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalINCL_PLCM_TYPE_INCL_REV6.PLCM_TYPE, PLCM_TYPETable.Lookup(ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalINCL_PLCM_TYPE_INCL_REV6.PLCM_TYPE)));

                        if (ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalINCL_PLCM_TYPE_INCL_REV6.OptionalINCL_PLCM_TYPE_REV6 != null) {

                            // Add field for the following field: PLCM_39
                            formatData.AddField("PLCM_39", ie.OptionalINCL_REV_FCH_GATING_MODE_DATA.OptionalRev0.OptionalINCL_PLCM_TYPE_INCL_REV6.OptionalINCL_PLCM_TYPE_REV6.PLCM_39);
                        }
                    }
                }
            }

            if (ie.OptionalRevA != null) {

                if (ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE != null) {

                    // Add field for the following field: D_SIG_ENCRYPT_MODE
                    formatData.AddField("D_SIG_ENCRYPT_MODE", ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE);
                }

                if (ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE != null) {

                    // Add field for the following field: ENC_KEY_SIZE
                    formatData.AddField("ENC_KEY_SIZE", ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE);
                }

                // Add field for the following field: C_SIG_ENCRYPT_MODE_INCL
                formatData.AddField("C_SIG_ENCRYPT_MODE_INCL", ie.OptionalRevA.C_SIG_ENCRYPT_MODE_INCL);

                if (ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE != null) {

                    // Add field for the following field: C_SIG_ENCRYPT_MODE
                    formatData.AddField("C_SIG_ENCRYPT_MODE", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE, C_SIG_ENCRYPT_MODETable.Lookup(ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE)));
                }

                // Add field for the following field: _3XFL_1XRL_INCL
                formatData.AddField("_3XFL_1XRL_INCL", ie.OptionalRevA._3XFL_1XRL_INCL);

                if (ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET != null) {

                    // Add field for the following field: _1XRL_FREQ_OFFSET
                    formatData.AddField("_1XRL_FREQ_OFFSET", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET._1XRL_FREQ_OFFSET, _1XRL_FREQ_OFFSETTable.Lookup(ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET._1XRL_FREQ_OFFSET)));

                    if (ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment != null) {

                        // Add field for the following field: RESERVED_BLOB
                        formatData.AddField("RESERVED", ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.RESERVED_BLOB);

                        // Add field for the following field: PLCM_TYPE_INCL
                        formatData.AddField("PLCM_TYPE_INCL", ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.PLCM_TYPE_INCL);

                        if (ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.OptionalINCL_PLCM_TYPE_INCL != null) {

                            // Add field for the following field: PLCM_TYPE
                            formatData.AddField("PLCM_TYPE", string.Format("{0} ({1})", ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.OptionalINCL_PLCM_TYPE_INCL.PLCM_TYPE, PLCM_TYPETable.Lookup(ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.OptionalINCL_PLCM_TYPE_INCL.PLCM_TYPE)));

                            if (ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.OptionalINCL_PLCM_TYPE_INCL.OptionalINCL_PLCM_TYPE != null) {

                                // Add field for the following field: PLCM_39
                                formatData.AddField("PLCM_39", ie.OptionalRevA.OptionalINCL_1XRL_FREQ_OFFSET.OptionalMEID_ExtendedChannelAssignment.OptionalINCL_PLCM_TYPE_INCL.OptionalINCL_PLCM_TYPE.PLCM_39);
                            }
                        }
                    }
                }

                // Add field for the following field: RESERVED
                formatData.BeginIE("RESERVED", NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.GetValueText(ie.OptionalRevA.RESERVED));
                NORRIRA.Decoder.Text.SharedUtility.IeSkipUntilOctetBoundary.FormatIE(ie.OptionalRevA.RESERVED, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Handler for obtaining the value and value alias components of the IeASSIGN_MODE_100.
        /// </summary>
        /// <param name="ie">IE being asked for the value and value alias.</param>
        /// <returns>The value and value alias of the IE as a string.</returns>
        /// <remarks>If not implemented, only the IE name will be displayed.</remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_100 ie) {
            return string.Empty;
        }

        /// <summary>
        /// Handler for suppling the printable name for an IeASSIGN_MODE_100.
        /// </summary>
        /// <param name="ie">IE for which the name is requested.</param>
        /// <returns>The name of the IE as a string.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeASSIGN_MODE_100 ie) {
            return "ASSIGN_MODE_100";
        }
    }
}
