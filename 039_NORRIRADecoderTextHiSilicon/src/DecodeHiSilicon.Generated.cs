using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// UL Schedule Statistic Information
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconLteUlScheduleStatisticInformation)]
    [DisplayName("UL Schedule Statistic Information")]
    public static class HiSiliconLteUlScheduleStatisticInformation
    {
       private static void FormatMessage(Messages.HiSilicon.HiSiliconLteUlScheduleStatisticInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }

                IeUlScheduleStatisticInformation.FormatIE(message.UlScheduleStatisticInformation, formatData, context);
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconLteUlScheduleStatisticInformation;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// PUSCH Power Info
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconPuschPowerInfo)]
    [DisplayName("PUSCH Power Info")]
    public static class HiSiliconPuschPowerInfo
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconPuschPowerInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }

                if (message.OptionalReportedData != null)
                {
                    formatData.AddField("Message ID", message.OptionalReportedData.MessageId);
                    string indexFormat = string.Empty;
                    if (message.OptionalReportedData.PuschPowerInfo != null)
                    {
                        formatData.BeginArray("Pusch Power Information", string.Empty);
                        foreach (var item in message.OptionalReportedData.PuschPowerInfo)
                        {
                            formatData.BeginArrayItem(indexFormat);
                            formatData.AddField("System Frame Number", item.SystemFrameNumber);
                            formatData.AddField("Sub Frame Number", item.SubframeNumber);
                            formatData.AddField("MPUSCH", item.Mpusch);
                            formatData.AddField("Tx Power", item.TxPower);
                            formatData.AddField("AFL", item.Alf);
                            formatData.AddField("Pathloss", item.PathLoss);
                            formatData.AddField("DELTA F", item.DeltaF);
                            formatData.AddField("F(i)", item.Fi);
                            formatData.AddField("P0", item.P0);
                            formatData.AddField("TPC", item.Tpc);
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconPuschPowerInfo;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// EMM Authentication Fail
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconEmmAuthenticationFail)]
    [DisplayName("EMM Authentication Fail")]
    public static class HiSiliconEmmAuthenticationFail
    {
       private static void FormatMessage(Messages.HiSilicon.HiSiliconEmmAuthenticationFail message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconEmmAuthenticationFail;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// RRC UTRA To LTE Get UE Capability Info Start
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconRrcW2LGetUeCapInfoStart)]
    [DisplayName("RRC UTRA To LTE Get UE Capability Info Start")]
    public static class HiSiliconRrcW2LGetUeCapInfoStart
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconRrcW2LGetUeCapInfoStart;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// UE RB Info Version 2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconUeRbInfoVersion2)]
    [DisplayName("UE RB Info Version 2")]
    public static class HiSiliconUeRbInfoVersion2
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconUeRbInfoVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }

                IeRbInfo.FormatIE(message.RbInfo, formatData, context);
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconUeRbInfoVersion2;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// UE RB Info Version 1
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconUeRbInfoVersion1)]
    [DisplayName("UE RB Info Version 1")]
    public static class HiSiliconUeRbInfoVersion1
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconUeRbInfoVersion1 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }

                formatData.AddField("RbNum", message.RbNum);
                string indexFormat = string.Empty;
                if (message.RbList != null)
                {
                    formatData.BeginArray("RbList", string.Empty);
                    foreach (var item in message.RbList)
                    {
                        formatData.BeginArrayItem(indexFormat);
                        formatData.AddField("Rb Id", item.RbId);
                        string type = string.Empty;
                        type = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.RbTypeTable.Lookup(item.Type));
                        formatData.AddField("Type", type);
                        string rlcMode = string.Empty;
                        rlcMode = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.RlcModeTable.Lookup(item.RlcMode));
                        formatData.AddField("Rlc Mode", rlcMode);
                        string status = string.Empty;
                        status = string.Format("{0}", item.Status);
                        formatData.AddField("Status", status);
                        formatData.AddField("Logical Channel Id", item.LogicalChannelId);
                        formatData.AddField("Logical Channel Group", item.LogicalChannelGroup);
                        formatData.AddField("Logical Channel Priority", item.LogicalChannelPriority);
                        string logicalChannelType = string.Empty;
                        logicalChannelType = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.LogicalChannelTypeTable.Lookup(item.LogicalChannelType));
                        formatData.AddField("Logical Channel Type", logicalChannelType);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconUeRbInfoVersion1;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// ESM Bearer 5 Release
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconEsmBearer5Release)]
    [DisplayName("ESM Bearer 5 Release")]
    public static class HiSiliconEsmBearer5Release
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconEsmBearer5Release message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconEsmBearer5Release;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// GSM NCells Request
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconGuGsmNCellsReq)]
    [DisplayName("GSM NCells Request")]
    public static class HiSiliconGuGsmNCellsReq
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconGuGsmNCellsReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }

                string gu = string.Empty;
                gu = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("测量开关", gu);
                formatData.AddField("ÁÀÇøÐÍ", message.ReportType);
                string ctrlReportPeriodFormat = string.Empty;
                if (message.ReportType == 2)
                {
                    ctrlReportPeriodFormat = string.Format("(实时模式)控制报告周期 = {0} 毫秒", message.ReportPeriod);
                }
                else
                {
                    ctrlReportPeriodFormat = "(单次周期)";
                }

                formatData.AddField("控制报告周期", ctrlReportPeriodFormat);
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconGuGsmNCellsReq;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }

    /// <summary>
    /// ESM Bearer 11 Release
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(IdentityRepository.MessageIdentity.HiSiliconEsmBearer11Release)]
    [DisplayName("ESM Bearer 11 Release")]
    public static class HiSiliconEsmBearer11Release
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconEsmBearer11Release message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context});
                }
            }
        }


        /// <summary>
        /// Entry method to start decoding of this message.
        /// </summary>
        /// <param name="message">Message to be decoded.</param>
        /// <param name="formatData">Output objects which will contain the decoded information of the IE specific fields.</param>
        /// <param name="context">Contains all settings which are used by Text Decoder.</param>
        /// <returns>Returns true if message is decoded successfully, false if failed.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var isDecoded = false;
            var m = message as Messages.HiSilicon.HiSiliconEsmBearer11Release;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }

            return isDecoded;
        }
    }
}
