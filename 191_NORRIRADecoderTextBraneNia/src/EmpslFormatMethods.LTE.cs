#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.BraneNia
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.BraneNia;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

    /// <summary>
    /// The message class TvpLteLasL1BchData.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_BCH_Data)]
    [DisplayName("LTE LAS L1 BCH Data")]
    public static class TvpLteLasL1BchData
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1BchData message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }

                if (message.OptionalmibData != null)
                {
                    formatData.BeginIE(IeMibDataBlock.GetName(message.OptionalmibData), IeMibDataBlock.GetValueText(message.OptionalmibData));
                    IeMibDataBlock.FormatIE(message.OptionalmibData, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var handled = false;
            {
                var realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1BchData;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    /// <summary>
    /// The message class TvpLteLasL1Dci.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_DCI)]
    [DisplayName("LTE LAS L1 DCI")]
    public static class TvpLteLasL1Dci
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Dci message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) 
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }

                if (message.OptionalmcsUlDataList != null)
                {
                    formatData.BeginIE(IeMcsUlDataList.GetName(message.OptionalmcsUlDataList), IeMcsUlDataList.GetValueText(message.OptionalmcsUlDataList));
                    IeMcsUlDataList.FormatIE(message.OptionalmcsUlDataList, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalmcsDlDataList != null)
                {
                    formatData.BeginIE(IeMcsDlDataList.GetName(message.OptionalmcsDlDataList), IeMcsDlDataList.GetValueText(message.OptionalmcsDlDataList));
                    IeMcsDlDataList.FormatIE(message.OptionalmcsDlDataList, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionaltpc1BitVersion != null)
                {
                    formatData.BeginIE(IeTpc1BitVersion.GetName(message.Optionaltpc1BitVersion), IeTpc1BitVersion.GetValueText(message.Optionaltpc1BitVersion));
                    IeTpc1BitVersion.FormatIE(message.Optionaltpc1BitVersion, formatData, context);
                    formatData.EndIE();
                }

                if (message.Optionaltpc2BitsVersion != null)
                {
                    formatData.BeginIE(IeTpc2BitsVersion.GetName(message.Optionaltpc2BitsVersion), IeTpc2BitsVersion.GetValueText(message.Optionaltpc2BitsVersion));
                    IeTpc2BitsVersion.FormatIE(message.Optionaltpc2BitsVersion, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            {
                NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Dci realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Dci;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    /// <summary>
    /// The message class TvpLteLasL1Hi.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_HI)]
    [DisplayName("LTE LAS L1 HI")]
    public static class TvpLteLasL1Hi
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Hi message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }
            }
        }
        
        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            {
                var realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Hi;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    /// <summary>
    /// The message class TvpLteLasL1TxPower.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_TxPower)]
    [DisplayName("LTE LAS L1 Tx Power")]
    public static class TvpLteLasL1TxPower
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1TxPower message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }

                if (message.OptionaltxPower != null)
                {
                    formatData.BeginIE(IeTxPower.GetName(message.OptionaltxPower), IeTxPower.GetValueText(message.OptionaltxPower));
                    IeTxPower.FormatIE(message.OptionaltxPower, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            {
                var realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1TxPower;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    /// <summary>
    /// The message class TvpLteLasL1Uci.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_UCI)]
    [DisplayName("LTE LAS L1 UCI")]
    public static class TvpLteLasL1Uci
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Uci message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage()) 
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }

                if (message.OptionaldlInfo != null)
                {
                    formatData.BeginIE(IeDlInfo.GetName(message.OptionaldlInfo), IeDlInfo.GetValueText(message.OptionaldlInfo));
                    IeDlInfo.FormatIE(message.OptionaldlInfo, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalulInfo != null)
                {
                    formatData.BeginIE(IeUlInfo.GetName(message.OptionalulInfo), IeUlInfo.GetValueText(message.OptionalulInfo));
                    IeUlInfo.FormatIE(message.OptionalulInfo, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalphyParams != null)
                {
                    formatData.BeginIE(IePhyParams.GetName(message.OptionalphyParams), IePhyParams.GetValueText(message.OptionalphyParams));
                    IePhyParams.FormatIE(message.OptionalphyParams, formatData, context);
                    formatData.EndIE();
                }

                if (message.OptionalttiInfo != null)
                {
                    formatData.BeginIE(IeTtiInfo.GetName(message.OptionalttiInfo), IeTtiInfo.GetValueText(message.OptionalttiInfo));
                    IeTtiInfo.FormatIE(message.OptionalttiInfo, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            {
                NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Uci realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1Uci;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    /// <summary>
    /// The message class TvpLteLasL1DlschBler.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.LTE_LAS_L1_DLSCH_BLER)]
    [DisplayName("LTE LAS L1 DL-SCH BLER")]
    public static class TvpLteLasL1DlschBler
    {
        /// <summary>formats the decoded message content</summary>
        /// <param name="message">Message object.</param>
        /// <param name="formatData">Formatadata object to append text</param>
        /// <param name="context">TextDecoderContext instance</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1DlschBler message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var method = TextUtility.GetFormatMessageMethod("Common", System.Reflection.Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message as Message, formatData, context });
                }

                if (message.OptionalLasInfoPhy != null)
                {
                    formatData.BeginArray("LAS Info Phy", string.Empty);
                    foreach (var it in message.OptionalLasInfoPhy)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IePHY_LAS_IF_PHY_Info.FormatIE(it, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }

                if (message.OptionalLasInfoUl != null)
                {
                    formatData.BeginArray("LAS Info Ul", string.Empty);
                    foreach (var it in message.OptionalLasInfoUl)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        IePHY_LAS_IF_UL_Info.FormatIE(it, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// FormatMessage methods - used to dispatch to the correct message formatter method
        /// </summary>
        /// <param name="message">The message.</param> 
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        /// <returns>True if the message was formatted, otherwise false</returns> 
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            {
                var realMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpLteLasL1DlschBler;
                if (realMessage != null) 
                {
                    FormatMessage(realMessage, formatData, context);
                    handled = true;
                }
            }
            return handled;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_PHY_Info
    {
        /// <summary>
        /// The method returns the type name of IEPHY_LAS_IF_PHY_Info.
        /// </summary>
        /// <param name="ie">The structure IEPHY_LAS_IF_PHY_Info.</param>
        /// <returns>System.String a string representing type name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info ie)
        {
            return "LAS IF PHY Info";
        }

        /// <summary>
        /// The method returns the type name of IEPHY_LAS_IF_PHY_Info's value
        /// </summary>
        /// <param name="ie">The structure IEPHY_LAS_IF_PHY_Info.</param>
        /// <returns>System.String a string representing the value name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The method extension prints the content of IEPHY_LAS_IF_PHY_Info.
        /// will print the IEPHY_LAS_IF_PHY_Info of the formatData object.
        /// </summary>
        /// <param name="ie">The structure IEPHY_LAS_IF_PHY_Info.</param>
        /// <param name="formatData">FormatData class instance to save information to.</param>
        /// <param name="context">TextDecoderContext class instance</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_PHY_Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Length", ie.Length);
            formatData.AddField("System And Sub Frame Number", ie.SystemAndSubFrameNumber);
            formatData.AddField("ReportType", ie.ReportType);
            formatData.AddField("AntennaTxMode", ie.AntennaTxMode);
            formatData.AddField("DL Bandwidth", ie.DL_Bandwidth);
            formatData.AddField("Number Of Tx Antennas", ie.NumberOfTxAntennas);
            formatData.AddField("Reported_PMI", ie.Reported_PMI);
            formatData.AddField("ReportedRI", ie.Reported_RI);
            formatData.BeginIE(IePHY_LAS_IF_DCQI_Feedback_t.GetName(ie.CQI_Feedback), IePHY_LAS_IF_DCQI_Feedback_t.GetValueText(ie.CQI_Feedback));
            IePHY_LAS_IF_DCQI_Feedback_t.FormatIE(ie.CQI_Feedback, formatData, context);
            formatData.EndIE();
            formatData.AddField("PUSCH Mode", ie.PuschMode);
            formatData.AddField("PUCCH Mode", ie.PucchMode);
            formatData.AddField("PUCCH ReportType", ie.PucchReportType);
            formatData.AddField("Bandwidth Part", ie.BandwidthPart);
            formatData.AddField("DDSEandTA Valid", ie.DDSEandTA_Valid);
            formatData.AddField("DDSE", ie.DDSE);
            formatData.AddField("TA Update Type", ie.TA_UpdateType);
            formatData.AddField("TA Update Value", ie.TA_UpdateValue);
            formatData.BeginIE(IePHY_LAS_IF_DL_Decoder_Info_t.GetName(ie.CW_0), IePHY_LAS_IF_DL_Decoder_Info_t.GetValueText(ie.CW_0));
            IePHY_LAS_IF_DL_Decoder_Info_t.FormatIE(ie.CW_0, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IePHY_LAS_IF_DL_Decoder_Info_t.GetName(ie.CW_1), IePHY_LAS_IF_DL_Decoder_Info_t.GetValueText(ie.CW_1));
            IePHY_LAS_IF_DL_Decoder_Info_t.FormatIE(ie.CW_1, formatData, context);
            formatData.EndIE();
            formatData.AddField("TB1 CRC Result", ie.TB1_CRC_Result);
            formatData.AddField("TB2 CRC Result", ie.TB2_CRC_Result);
            formatData.AddField("UL SG CQI", ie.UL_SG_CQI);
            formatData.AddField("TPC Cmd", ie.TPC_Cmd);
            formatData.BeginIE(IePHY_LAS_IF_TXPC_PowerValue_t.GetName(ie.TXPC_Power), IePHY_LAS_IF_TXPC_PowerValue_t.GetValueText(ie.TXPC_Power));
            IePHY_LAS_IF_TXPC_PowerValue_t.FormatIE(ie.TXPC_Power, formatData, context);
            formatData.EndIE();
            formatData.AddField("DL TB1 Size", ie.DL_TB1_Size);
            formatData.AddField("DL TB2 Size", ie.DL_TB2_Size);
            formatData.AddField("RI Mode", ie.RI_Mode);
            formatData.AddField("CQI PMI Mode", ie.CQI_PMI_Mode);
            formatData.AddField("debug1", ie.debug1);
            formatData.AddField("debug2", ie.debug2);
            formatData.AddField("debug3", ie.debug3);
        }
    }
}
#pragma warning restore 1591
