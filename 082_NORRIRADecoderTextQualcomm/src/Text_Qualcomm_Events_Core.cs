using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.BitMaskTables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.BitMaskTables;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Business;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    [DisplayName("IMS Video Codec Rate Change Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommImsVideoCodecRateChangeEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsVideoCodecRateChangeEvent
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecRateChangeEvent message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecRateChangeEvent qualcommImsVideoCodecRateChangeEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsVideoCodecRateChangeEvent;
            if (qualcommImsVideoCodecRateChangeEvent != null)
            {
                FormatMessage(qualcommImsVideoCodecRateChangeEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("LTE EVTADOR SR Request Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteEvtadorSrRequestEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteEvtadorSrRequestEvent 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEvtadorSrRequestEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Cause Mask", message.CauseMask);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEvtadorSrRequestEvent qualcommLteEvtadorSrRequestEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteEvtadorSrRequestEvent;
            if (qualcommLteEvtadorSrRequestEvent != null)
            {
                FormatMessage(qualcommLteEvtadorSrRequestEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("LTE SCell Configuration Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteSCellConfiguration)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteSCellConfiguration 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellConfiguration message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });                
                    }
                    formatData.AddField("Sys Frame", message.SysFrame);
                    formatData.AddField("Sub Frame", message.SubFrame);
                    formatData.AddField("Addition SCell Id Mask", message.AdditionScellIdMask);
                    formatData.AddField("Recfg SCell Id Mask", message.RecfgScellIdMask);
                    formatData.AddField("Delete SCell Id Mask", message.DeleteScellIdMask);
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellConfiguration qualcommLteSCellConfiguration = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellConfiguration;
            if (qualcommLteSCellConfiguration != null)
            {
                FormatMessage(qualcommLteSCellConfiguration, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("IMS SIP registration response received")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommImsRegRespRecvd)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsRegRespRecvd 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegRespRecvd message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
                
                string beginBitMaskTable = string.Empty;
                string imsRspCodeStr = string.Empty;
                
                beginBitMaskTable = string.Format("Value = 0x{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ImsRatTypeTable.Lookup(message.RatType));

                formatData.AddField("IMS RAT Type", beginBitMaskTable);
                if (message.RegistrationType == 0)
                { 
                    formatData.BeginBitmaskTable(message.RegistrationType, "Registration", NORRIRA.Decoder.Text.Qualcomm.BitMaskTables.REGISTRATION_BITMASKBitMaskTable.Lookup(0, message.RegistrationType));
                    formatData.EndBitmaskTable();                    
                }
                else
                {
                    formatData.BeginBitmaskTable(message.RegistrationType, "Registration", string.Empty);
                    for (int i = 15; i >= 0; i--)
                    {
                        formatData.AddComment(REGISTRATION_BITMASKBitMaskTable.Lookup(i, message.RegistrationType));
                    }
                    formatData.EndBitmaskTable();
                }
                imsRspCodeStr = string.Format("Value = 0x{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.ImsResponseCodeTable.Lookup(message.ResponseCode));
                formatData.AddField("IMS Response Code", imsRspCodeStr);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegRespRecvd qualcommImsRegRespRecvd = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsRegRespRecvd;
            if (qualcommImsRegRespRecvd != null)
            {
                FormatMessage(qualcommImsRegRespRecvd, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("IMS Audio Path Delay Change Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommImsAudioPathDelayChange)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommImsAudioPathDelayChange 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommImsAudioPathDelayChange message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });
                    }
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommImsAudioPathDelayChange qualcommImsAudioPathDelayChange = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommImsAudioPathDelayChange;
            if (qualcommImsAudioPathDelayChange != null)
            {
                FormatMessage(qualcommImsAudioPathDelayChange, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("LTE SCell Deactivation Timer Expiry Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteSCellDeactivationTimerExpiry)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteSCellDeactivationTimerExpiry 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellDeactivationTimerExpiry message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.AddField("Sys Frame", message.SysFrame);
                    formatData.AddField("Sub Frame", message.SubFrame);
                    formatData.AddField("SCell Id Mask", message.ScellIdMask);
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellDeactivationTimerExpiry qualcommLteSCellDeactivationTimerExpiry = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteSCellDeactivationTimerExpiry;
            if (qualcommLteSCellDeactivationTimerExpiry != null)
            {
                FormatMessage(qualcommLteSCellDeactivationTimerExpiry, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("GPRS Link Failure Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommGprsLinkFailureEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommGprsLinkFailureEvent 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsLinkFailureEvent message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessage != null)
                {
                    formatMessage.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsLinkFailureEvent qualcommGprsLinkFailureEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsLinkFailureEvent;
            if (qualcommGprsLinkFailureEvent != null)
            {
                FormatMessage(qualcommGprsLinkFailureEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("MM State Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommMmStateEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommMmStateEvent 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMmStateEvent message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });
                    }
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommMmStateEvent qualcommMmStateEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommMmStateEvent;
            if (qualcommMmStateEvent != null)
            {
                FormatMessage(qualcommMmStateEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("Unspecified Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommUnspecifiedEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommUnspecifiedEvent 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommUnspecifiedEvent message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });
                    }
                    formatData.BeginIE(Text.SharedUtility.IeHexString_8bit.GetName(message.Contents), Text.SharedUtility.IeHexString_8bit.GetValueText(message.Contents));
                    Text.SharedUtility.IeHexString_8bit.FormatIE(message.Contents, formatData, context);
                    formatData.EndIE();
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommUnspecifiedEvent qualcommUnspecifiedEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUnspecifiedEvent;
            if (qualcommUnspecifiedEvent != null)
            {
                FormatMessage(qualcommUnspecifiedEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

    
    [DisplayName("LTE RRC Timer Status Event")]      
    [Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteRrcTimerStatusEvent)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommLteRrcTimerStatusEvent 
    {
    
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcTimerStatusEvent message, FormatData formatData, TextDecoderContext context)
        {
                if (message.TryDecodeMessage())
                {
                    MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                    if (formatMessage != null)
                    {
                        formatMessage.Invoke(null, new object[] { message, formatData, context });
                    }                    
                    formatData.AddField("Timer ID", message.Timer);
                    formatData.AddField("Timer Duration", message.TimerValue);
                    string enumValue = string.Empty;

                    enumValue = string.Format("Value = 0x{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.TimerStateEnumTable.Lookup(message.TimerStateEnum));
                    formatData.AddField("Timer State", enumValue);
                }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isMessageFormatted = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcTimerStatusEvent qualcommLteRrcTimerStatusEvent = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcTimerStatusEvent;
            if (qualcommLteRrcTimerStatusEvent != null)
            {
                FormatMessage(qualcommLteRrcTimerStatusEvent, formatData, context);
                isMessageFormatted = true;
            }
            return isMessageFormatted;
        }
    }

}
