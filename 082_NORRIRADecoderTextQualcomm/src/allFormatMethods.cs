namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;
    
    /// <summary>
    /// Complete text formatting of LTE RRC Cell Reselection Started Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommLteRrcCellReselStartedEvent)]
    [DisplayName("LTE RRC Cell Reselection Started Event")]
    public static class QualcommLteRrcCellReselStartedEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcCellReselStartedEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }

                ushort? ieDataOptionalFrequency = message.OptionalFrequency;
                if (ieDataOptionalFrequency.HasValue)
                {
                    formatData.AddField(@"OptionalFrequency", message.OptionalFrequency);
                    formatData.AddField(@"OptionalPCI", message.OptionalPCI);
                }

                if (message.OptionalExtended != null)
                {
                    formatData.AddField(@"OptionalFrequency", message.OptionalExtended.Frequency);
                    formatData.AddField(@"OptionalPCI", message.OptionalExtended.PCI);
                }
            }
        }        
        
        

        /// <summary>
        /// Formats LTE RRC Cell Reselection Started Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcCellReselStartedEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcCellReselStartedEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of eMBMS Qos Warning Indication Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommEmbmsQosWarningIndicationEvent)]
    [DisplayName("eMBMS Qos Warning Indication Event")]
    public static class QualcommEmbmsQosWarningIndicationEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsQosWarningIndicationEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
    
                formatData.AddField(@"Reason", message.Reason);
                formatData.AddField(@"NumberOfAffectedSessions", message.NumberOfAffectedSessions);
            }
        }        
        
        

        /// <summary>
        /// Formats eMBMS Qos Warning Indication Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsQosWarningIndicationEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsQosWarningIndicationEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of eMBMS Interest Indication Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommEmbmsInterestIndication)]
    [DisplayName("eMBMS Interest Indication Event")]
    public static class QualcommEmbmsInterestIndication
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsInterestIndication message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
    
                formatData.AddField(@"MbmsPreferred", message.MbmsPreferred);
            }
        }        
        
        

        /// <summary>
        /// Formats eMBMS Interest Indication Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsInterestIndication formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommEmbmsInterestIndication;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of DS MM State Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommDsMmStateEvent)]
    [DisplayName("DS MM State Event")]
    public static class QualcommDsMmStateEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommDsMmStateEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }        
        
        

        /// <summary>
        /// Formats DS MM State Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommDsMmStateEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDsMmStateEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of Multipart Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommMultipartEvent)]
    [DisplayName("Multipart Event")]
    public static class QualcommMultipartEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
    
                formatData.BeginIE(IeUndecodedEventpayload.GetName(message.payload), IeUndecodedEventpayload.GetValueText(message.payload));
                IeUndecodedEventpayload.FormatIE(message.payload, formatData, context);
                formatData.EndIE();
                string str_AdditionalEvents = string.Empty;
                if(message.AdditionalEvents != null)
                {
                    formatData.BeginArray("AdditionalEvents", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent.AdditionalEventsElement i_AdditionalEvents in message.AdditionalEvents)
                    {
                        formatData.BeginArrayItem(str_AdditionalEvents);
                        formatData.BeginIE(IeEventReportIdentityHeader.GetName(i_AdditionalEvents.additionalheader), IeEventReportIdentityHeader.GetValueText(i_AdditionalEvents.additionalheader));
                        IeEventReportIdentityHeader.FormatIE(i_AdditionalEvents.additionalheader, formatData, context);
                        formatData.EndIE();
                        formatData.BeginIE(IeUndecodedEventpayload.GetName(i_AdditionalEvents.additionalPayload), IeUndecodedEventpayload.GetValueText(i_AdditionalEvents.additionalPayload));
                        IeUndecodedEventpayload.FormatIE(i_AdditionalEvents.additionalPayload, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }        
        
        

        /// <summary>
        /// Formats Multipart Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommMultipartEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of GSM Timer Expired Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommGsmTimerExpiredEvent)]
    [DisplayName("GSM Timer Expired Event")]
    public static class QualcommGsmTimerExpiredEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmTimerExpiredEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }        
        
        

        /// <summary>
        /// Formats GSM Timer Expired Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmTimerExpiredEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmTimerExpiredEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of LTE RRC Out Of Service Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommLteRrcOutOfServiceEvent)]
    [DisplayName("LTE RRC Out Of Service Event")]
    public static class QualcommLteRrcOutOfServiceEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcOutOfServiceEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }        
        
        

        /// <summary>
        /// Formats LTE RRC Out Of Service Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcOutOfServiceEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcOutOfServiceEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of IMS SIP registration start.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommImsRegStart)]
    [DisplayName("IMS SIP registration start")]
    public static class QualcommImsRegStart
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegStart message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
    
                string str_RatType = string.Empty;
                str_RatType = string.Format("{0}", Tables.ImsRatTypeTable.Lookup(message.RatType));
                formatData.AddField("RatType", str_RatType);
                if (message.RegistrationType != 0)
                {
                    formatData.BeginBitmaskTable(message.RegistrationType, "RegistrationType", string.Empty);
                    for (int index = 15; index >= 0; index--)
                    {
                        formatData.AddComment(BitMaskTables.REGISTRATION_BITMASKBitMaskTable.Lookup(index, message.RegistrationType));
                    }
                    formatData.EndBitmaskTable();
                }
                else
                {
                    formatData.BeginBitmaskTable(message.RegistrationType, "RegistrationType", BitMaskTables.REGISTRATION_BITMASKBitMaskTable.Lookup(0, message.RegistrationType));
                    formatData.EndBitmaskTable();
                }
                string str_ResponseCode = string.Empty;
                str_ResponseCode = string.Format("{0}", Tables.ImsResponseCodeTable.Lookup(message.ResponseCode));
                formatData.AddField("ResponseCode", str_ResponseCode);
            }
        }        
        
        

        /// <summary>
        /// Formats IMS SIP registration start
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegStart formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegStart;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.Reflection;

    /// <summary>
    /// Complete text formatting of LTE RRC State Change Event.
    /// This static class is auto generated.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(EventMessageID.QualcommLteRrcStateChangeEvent)]
    [DisplayName("LTE RRC State Change Event")]
    public static class QualcommLteRrcStateChangeEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcStateChangeEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
    
                string str_State = string.Empty;
                str_State = string.Format("{0}", Tables.QualcommLteRrcStateTable.Lookup(message.LteRrcState));
                formatData.AddField("State", str_State);
            }
        }        
        
        

        /// <summary>
        /// Formats LTE RRC State Change Event
        /// </summary>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isformatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcStateChangeEvent formattingMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcStateChangeEvent;
            if (formattingMessage != null)
            {
                FormatMessage(formattingMessage, formatData, context);
                isformatted = true;
            }

            return isformatted;
        }      
    }
}
