namespace NORRIRA.Decoder.Text.Cdma
{


    #region Generated code for message IeExtendedTrafficChannelAssignment
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeExtendedTrafficChannelAssignment
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedTrafficChannelAssignment ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("FREQ_INCL", ie.FREQ_INCL);
            formatData.AddField("RESERVED", ie.RESERVED);
            formatData.AddField("BYPASS_ALERT_ANSWER", ie.BYPASS_ALERT_ANSWER);
            formatData.AddField("DEFAULT_CONFIG", string.Format("0x{0:X} -- {1}", ie.DEFAULT_CONFIG, global::NORRIRA.Decoder.Text.Cdma.Tables.DEFAULT_CONFIGTable.Lookup(ie.DEFAULT_CONFIG)), new object[] { });
            formatData.AddField("GRANTED_MODE", ie.GRANTED_MODE);
            formatData.AddField("CODE_CHAN", ie.CODE_CHAN);
            formatData.AddField("FRAME_OFFSET", string.Format("0x{0:X} --> {1} ms", ie.FRAME_OFFSET, ((global::System.Single)(ie.FRAME_OFFSET * 5)) / 4), new object[] { });
            formatData.AddField("ENCRYPT_MODE", string.Format("0x{0:X} -- {1}", ie.ENCRYPT_MODE, global::NORRIRA.Decoder.Text.Cdma.Tables.ENCRYPT_MODETable.Lookup(ie.ENCRYPT_MODE)), new object[] { });
            if ((object)ie.OptionalINCL_FREQ_INCL != null) {
                formatData.AddField("BAND_CLASS", ie.OptionalINCL_FREQ_INCL.BAND_CLASS);
                formatData.AddField("CDMA_FREQ", ie.OptionalINCL_FREQ_INCL.CDMA_FREQ);
            }
            if ((object)ie.OptionalRevA != null) {
                if ((object)ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE != null) {
                    formatData.AddField("D_SIG_ENCRYPT_MODE", string.Format("0x{0:X} -- {1}", ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE, global::NORRIRA.Decoder.Text.Cdma.Tables.D_SIG_ENCRYPT_MODE_continueTable.Lookup(ie.OptionalRevA.OptionalINCL_D_SIG_ENCRYPT_MODE.D_SIG_ENCRYPT_MODE)), new object[] { });
                }
                if ((object)ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE != null) {
                    formatData.AddField("ENC_KEY_SIZE", string.Format("0x{0:X} -- {1}", ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE, global::NORRIRA.Decoder.Text.Cdma.Tables.ENC_KEY_SIZETable.Lookup(ie.OptionalRevA.OptionalINCL_ENC_KEY_SIZE.ENC_KEY_SIZE)), new object[] { });
                }
                formatData.AddField("C_SIG_ENCRYPT_MODE_INCL", ie.OptionalRevA.C_SIG_ENCRYPT_MODE_INCL);
                if ((object)ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE != null) {
                    formatData.AddField("C_SIG_ENCRYPT_MODE", string.Format("0x{0:X} -- {1}", ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE, global::NORRIRA.Decoder.Text.Cdma.Tables.C_SIG_ENCRYPT_MODETable.Lookup(ie.OptionalRevA.OptionalINCL_C_SIG_ENCRYPT_MODE.C_SIG_ENCRYPT_MODE)), new object[] { });
                }
            }
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedTrafficChannelAssignment ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeExtendedTrafficChannelAssignment ie)
        {
            return "Extended Traffic Channel Assignment";
        }
    }
    #endregion


    #region Generated code for message IeFOR_SCH_ID_DATA
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeFOR_SCH_ID_DATA
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("FOR_SCH_ID", ie.FOR_SCH_ID);
            formatData.AddField("SCCL_INDEX", ie.SCCL_INDEX);
            if ((object)ie.OptionalRevA != null) {
                formatData.AddField("REV_SCH_NUM_BITS_IDX", ie.OptionalRevA.REV_SCH_NUM_BITS_IDX);
            }
            if ((object)ie.OptionalRev0 != null) {
                formatData.AddField("REV_SCH_RATE", ie.OptionalRev0.REV_SCH_RATE);
            }
            formatData.AddField("NUM_SUP_SHO", ie.NUM_SUP_SHO);
            formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeNUM_SUP_SHO_ARRAY.GetName(ie.NUM_SUP_SHO_ARRAY), global::NORRIRA.Decoder.Text.Cdma.IeNUM_SUP_SHO_ARRAY.GetValueText(ie.NUM_SUP_SHO_ARRAY));
            global::NORRIRA.Decoder.Text.Cdma.IeNUM_SUP_SHO_ARRAY.FormatIE(ie.NUM_SUP_SHO_ARRAY, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeFOR_SCH_ID_DATA ie)
        {
            return "FOR_SCH_ID_DATA";
        }
    }
    #endregion

    #region Generated code for message IeUSE_TMSI_and_PREF_MSID_TYPE
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeUSE_TMSI_and_PREF_MSID_TYPE
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            System.String PREF_MSID_TYPE_STRING = string.Empty;

            if (ie.USE_TMSI == 0)
            {

                PREF_MSID_TYPE_STRING = string.Format("0x{0:X}[USE_TMSI = {1}] -- {2}", ie.USE_TMSI, ie.PREF_MSID_TYPE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSID_Types_NoTMSITable.Lookup(ie.PREF_MSID_TYPE));
            }
            else
            {
                PREF_MSID_TYPE_STRING = string.Format("0x{0:X}[USE_TMSI = {1}] -- {2}", ie.USE_TMSI, ie.PREF_MSID_TYPE, global::NORRIRA.Decoder.Text.Cdma.Tables.MSID_Types_TMSITable.Lookup(ie.PREF_MSID_TYPE));
            }

            formatData.AddField("PREF_MSID_TYPE", PREF_MSID_TYPE_STRING, new object[] { });
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeUSE_TMSI_and_PREF_MSID_TYPE ie)
        {
            return "USE_TMSI_AND_PREF_MSID";
        }
    }
    #endregion

    #region Generated code for message IeConditionalCrc16Bits
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeConditionalCrc16Bits
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            global::System.Int32? CRC = ie.OptionalCRC;
            if (CRC.HasValue) {
                formatData.AddField("CRC", string.Format("0x{0:X}", ie.OptionalCRC), new object[] { });
            }
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCrc16Bits ie)
        {
            return "CRC";
        }
    }
    #endregion


    #region Generated code for message IeConditionalCdmaLayer2PagingHeader
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeConditionalCdmaLayer2PagingHeader
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2PagingHeader ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((object)ie.Optionalheader != null) {
                formatData.BeginIE(global::NORRIRA.Decoder.Text.Cdma.IeCdmaLayer2PagingHeader.GetName(ie.Optionalheader), global::NORRIRA.Decoder.Text.Cdma.IeCdmaLayer2PagingHeader.GetValueText(ie.Optionalheader));
                global::NORRIRA.Decoder.Text.Cdma.IeCdmaLayer2PagingHeader.FormatIE(ie.Optionalheader, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2PagingHeader ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeConditionalCdmaLayer2PagingHeader ie)
        {
            return "CdmaLayer2PagingHeader";
        }
    }
    #endregion


    #region Generated code for message IeAttributeUpdateRequest
    /// <summary>
    /// Provides the extension methods to format this IE.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeAttributeUpdateRequest
    {
        /// <summary>
        /// Generates the embedded information for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        /// <param name="formatData">The format data (used to return formatting-related information).</param>
        /// <param name="context">The general message processing context.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Cdma.IeAttributeUpdateRequest ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("AttributeID", string.Format("0x{0:X} -- {1}", ie.AttributeID, global::NORRIRA.Decoder.Text.Cdma.Tables.AttributeID_UpdateRequestTable.Lookup(ie.AttributeID)), new object[] { });

            if ((object)ie.OptionalMaxNoMonitorDistance != null) {
                System.String PREFERED_SIG_ENCRYPTION_MODE__STR = string.Empty;
                if (ie.OptionalMaxNoMonitorDistance.MaxNoMonitorDistance != 0) {
                    PREFERED_SIG_ENCRYPTION_MODE__STR = string.Format("0x{0:X}", ie.OptionalMaxNoMonitorDistance.MaxNoMonitorDistance);
                }
                else {
                    PREFERED_SIG_ENCRYPTION_MODE__STR = string.Format("0x{0:X}", ie.OptionalMaxNoMonitorDistance.MaxNoMonitorDistance);
                }
                formatData.AddField("MaxNoMonitorDistance", PREFERED_SIG_ENCRYPTION_MODE__STR, new object[] { });
            }

            if ((object)ie.OptionalHardwareSeparableFromSession != null) {
                System.String RESERVED__STR = string.Empty;
                if (ie.OptionalHardwareSeparableFromSession.HardwareSeparableFromSessionValue == 0) {
                    RESERVED__STR = string.Format("0x{0:X} -- Session is identified by its Hardware Addresses, not its SessionKeys", ie.OptionalHardwareSeparableFromSession.HardwareSeparableFromSessionValue);
                }
                else if (ie.OptionalHardwareSeparableFromSession.HardwareSeparableFromSessionValue == 1) {
                    RESERVED__STR = string.Format("0x{0:X}", ie.OptionalHardwareSeparableFromSession.HardwareSeparableFromSessionValue);
                }
                else {
                    RESERVED__STR = string.Format("0x{0:X}", ie.OptionalHardwareSeparableFromSession.HardwareSeparableFromSessionValue);
                }
                formatData.AddField("RESERVED", RESERVED__STR, new object[] { });
            }

            if ((object)ie.OptionalSupportGAUPMaxNoMonitorDistance != null) {
                System.String SupportGAUPMaxNoMonitorDistance__STR = string.Empty;
                if (ie.OptionalSupportGAUPMaxNoMonitorDistance.SupportGAUPMaxNoMonitorDistanceValue == 0) {
                    SupportGAUPMaxNoMonitorDistance__STR = string.Format("0x{0:X} -- [NoMonitor_distance = 8 bits, IMSI_PDSN_distance = 16 bits]", ie.OptionalSupportGAUPMaxNoMonitorDistance.SupportGAUPMaxNoMonitorDistanceValue);
                }
                else if (ie.OptionalSupportGAUPMaxNoMonitorDistance.SupportGAUPMaxNoMonitorDistanceValue == 1) {
                    SupportGAUPMaxNoMonitorDistance__STR = string.Format("0x{0:X} -- [NoMonitor_distance = 16 bits, IMSI_PDSN_distance = 16 bits]", ie.OptionalSupportGAUPMaxNoMonitorDistance.SupportGAUPMaxNoMonitorDistanceValue);
                }
                else {
                    SupportGAUPMaxNoMonitorDistance__STR = string.Format("0x{0:X}", ie.OptionalSupportGAUPMaxNoMonitorDistance.SupportGAUPMaxNoMonitorDistanceValue);
                }
                formatData.AddField("SupportGAUPMaxNoMonitorDistance", SupportGAUPMaxNoMonitorDistance__STR, new object[] { });
            }

            if ((object)ie.OptionalReducedSubnetMaskOffset != null) {
                System.String ReducedSubnetMaskOffset__STR = string.Empty;
                if (ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue == 0) {
                    ReducedSubnetMaskOffset__STR = string.Format("0x{0:X} -- RESERVED", ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue);
                }
                else if (ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue >= 1 && ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue <= 16) {
                    ReducedSubnetMaskOffset__STR = string.Format("0x{0:X} -- offset in bits added to the subnet masks for partial subnet matching", ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue);
                }
                else {
                    ReducedSubnetMaskOffset__STR = string.Format("0x{0:X} -- Reserved", ie.OptionalReducedSubnetMaskOffset.ReducedSubnetMaskOffsetValue);
                }
                formatData.AddField("ReducedSubnetMaskOffset", ReducedSubnetMaskOffset__STR, new object[] { });
            }
        }

        /// <summary>
        /// Generates the summary text for this IE.
        /// </summary>
        /// <param name="ie">The IE data.</param>
        public static System.String GetValueText(this global::NORRIRA.Decoder.Messages.Cdma.IeAttributeUpdateRequest ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Gets the name for this IE.
        /// </summary>
        /// <param name="ie">the IE data.</param>
        /// <returns>System.String.</returns>
        public static System.String GetName(this global::NORRIRA.Decoder.Messages.Cdma.IeAttributeUpdateRequest ie)
        {
            return "AttributeUpdateRequest";
        }
    }
    #endregion

}
