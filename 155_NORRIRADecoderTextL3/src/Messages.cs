using System;
using System.ComponentModel;
using System.Text;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    #region Measurement Report


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.GsmRrMeasurementReport)]
    [DisplayName("Measurement Report")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class GsmRrMeasurementReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.GsmRrMeasurementReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                NORRIRA.Decoder.Text.L3.IeMeasurementResults.FormatIE(message.Results, formatData, context);
            }
        }
        
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.GsmRrMeasurementReport m = message as NORRIRA.Decoder.Messages.L3.GsmRrMeasurementReport;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PacketNotification)]
    [DisplayName("Packet Notification")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PacketNotification
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketNotification message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Optional Packet TMSI"
                if (message.Optionalptmsi != null)
                {
                    formatData.BeginIE("Packet TMSI", NORRIRA.Decoder.Text.L3.IeTmsiP_Tmsi.GetValueText(message.Optionalptmsi));
                    NORRIRA.Decoder.Text.L3.IeTmsiP_Tmsi.FormatIE(message.Optionalptmsi, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Mobile Identity"
                if (message.Optionalid != null)
                {
                    formatData.BeginIE("Mobile Identity", NORRIRA.Decoder.Text.L3.IeMobileIdentity.GetValueText(message.Optionalid));
                    NORRIRA.Decoder.Text.L3.IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.PacketNotification m = message as NORRIRA.Decoder.Messages.L3.PacketNotification;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }

    #region Handover Complete

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HandoverComplete)]
    [DisplayName("Handover Complete")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class HandoverComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: RR Cause"
                NORRIRA.Decoder.Text.L3.IeRrCause.FormatIE(message.RrCause, formatData, context);
                #endregion
                #region "IE: Optional Mobile Observed Time Difference"
                if (message.OptionalMobileObservedTimeDifference != null)
                {
                    formatData.BeginIE("Mobile Observed Time Difference", NORRIRA.Decoder.Text.L3.IeMobileTimeDifference.GetValueText(message.OptionalMobileObservedTimeDifference));
                    NORRIRA.Decoder.Text.L3.IeMobileTimeDifference.FormatIE(message.OptionalMobileObservedTimeDifference, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Mobile Observed Time Difference On Hyperframe Level"
                if (message.OptionalMobileObservedTimeDifferenceOnHyperframeLevel != null)
                {
                    formatData.BeginIE("Mobile Observed Time Difference On Hyperframe Level", NORRIRA.Decoder.Text.L3.IeMobileTimeDifferenceOnHyperframeLevel.GetValueText(message.OptionalMobileObservedTimeDifferenceOnHyperframeLevel));
                    NORRIRA.Decoder.Text.L3.IeMobileTimeDifferenceOnHyperframeLevel.FormatIE(message.OptionalMobileObservedTimeDifferenceOnHyperframeLevel, formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.HandoverComplete m = message as NORRIRA.Decoder.Messages.L3.HandoverComplete;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion

    #region Uplink Busy

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UplinkBusy)]
    [DisplayName("Uplink Busy")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UplinkBusy
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkBusy message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Optional Talker Priority And Emergency Indication"
                if (message.OptionalTalkerPriorityAndEmergencyIndication != null)
                {
                    formatData.BeginIE("Talker Priority And Emergency Indication", NORRIRA.Decoder.Text.L3.IeTalkerPriorityStatus.GetValueText(message.OptionalTalkerPriorityAndEmergencyIndication));
                    NORRIRA.Decoder.Text.L3.IeTalkerPriorityStatus.FormatIE(message.OptionalTalkerPriorityAndEmergencyIndication, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Token"
                if (message.OptionalToken != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeToken.GetName(message.OptionalToken), NORRIRA.Decoder.Text.L3.IeToken.GetValueText(message.OptionalToken));
                    NORRIRA.Decoder.Text.L3.IeToken.FormatIE(message.OptionalToken, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Talker Identity"
                if (message.OptionalTalkerIdentity != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeTalkerIdentity.GetName(message.OptionalTalkerIdentity), NORRIRA.Decoder.Text.L3.IeTalkerIdentity.GetValueText(message.OptionalTalkerIdentity));
                    NORRIRA.Decoder.Text.L3.IeTalkerIdentity.FormatIE(message.OptionalTalkerIdentity, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Uplink Access Indication"
                if (message.OptionalUplinkAccessIndication != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeUplinkAccessIndication.GetName(message.OptionalUplinkAccessIndication), NORRIRA.Decoder.Text.L3.IeUplinkAccessIndication.GetValueText(message.OptionalUplinkAccessIndication));
                    NORRIRA.Decoder.Text.L3.IeUplinkAccessIndication.FormatIE(message.OptionalUplinkAccessIndication, formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.UplinkBusy m = message as NORRIRA.Decoder.Messages.L3.UplinkBusy;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion

    #region Partial Release
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PartialRelease)]
    [DisplayName("Partial Release")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PartialRelease
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PartialRelease message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Channel Description"
                formatData.BeginIE("Channel Description", NORRIRA.Decoder.Text.L3.IeChannelDescription.GetValueText(message.ChannelDesc));
                NORRIRA.Decoder.Text.L3.IeChannelDescription.FormatIE(message.ChannelDesc, formatData, context);
                formatData.EndIE();
                #endregion
            }
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.PartialRelease m = message as NORRIRA.Decoder.Messages.L3.PartialRelease;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }


    #endregion

    #region "Undecoded SACCH Message"
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ErrorUnknownSacchReport)]
    [DisplayName("Undecoded SACCH Message")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ErrorUnknownSacchReport
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ErrorUnknownSacchReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Possible message"
                formatData.BeginIE("Possible message: System Information Type 5 - 6", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.possibleMessage));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.possibleMessage, formatData, context);
                formatData.EndIE();
                #endregion
            }
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.ErrorUnknownSacchReport m = message as NORRIRA.Decoder.Messages.L3.ErrorUnknownSacchReport;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion
    #region VGCS SMS Information
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.VgcsSmsInformation)]
    [DisplayName("VGCS SMS Information")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class VgcsSmsInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.VgcsSmsInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Optional NonSegmentedSms"
                if (message.OptionalNonSegmentedSms != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct.GetName(message.OptionalNonSegmentedSms), NORRIRA.Decoder.Text.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct.GetValueText(message.OptionalNonSegmentedSms));
                    NORRIRA.Decoder.Text.L3.IeVgcsSmsNonSegmentedSmsDescriptionStruct.FormatIE(message.OptionalNonSegmentedSms, formatData, context);
                    formatData.EndIE();
                }
                #endregion
                #region "IE: Optional Segmented Sms"
                if (message.OptionalSegmentedSms != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeVgcsSmsSegmentedSmsDescriptionStruct.GetName(message.OptionalSegmentedSms), NORRIRA.Decoder.Text.L3.IeVgcsSmsSegmentedSmsDescriptionStruct.GetValueText(message.OptionalSegmentedSms));
                    NORRIRA.Decoder.Text.L3.IeVgcsSmsSegmentedSmsDescriptionStruct.FormatIE(message.OptionalSegmentedSms, formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.VgcsSmsInformation m = message as NORRIRA.Decoder.Messages.L3.VgcsSmsInformation;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }

    #endregion
    #region "Partial Release Complete"
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PartialReleaseComplete)]
    [DisplayName("Partial Release Complete")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class PartialReleaseComplete
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PartialReleaseComplete message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.PartialReleaseComplete m = message as NORRIRA.Decoder.Messages.L3.PartialReleaseComplete;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion
    #region "Uplink Free"
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.UplinkFree)]
    [DisplayName("Uplink Free")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class UplinkFree
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UplinkFree message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Optional Uplink Access Request Uplink Reply"
                if (message.OptionalUplinkAccessRequestUplinkReply != null)
                {
                    formatData.AddField("Uplink Access Request", "(H) : Uplink Reply");
                }
                #endregion
                #region "IE: Optional Uplink Access Request No Uplink Reply"
                if (message.OptionalUplinkAccessRequestNoUplinkReply != null)
                {
                    formatData.AddField("Uplink Access Request", "(L) : No Uplink Reply");
                }
                #endregion
                #region "IE: Optional Uplink Identity Code"
                if (message.OptionalUplinkIdentityCode != null)
                {
                    formatData.AddField("Uplink Identity Code", string.Format("({0}) {1}", message.OptionalUplinkIdentityCode, Uplink_Identity_CodeTableTable.Lookup(message.OptionalUplinkIdentityCode.Value)));
                }
                #endregion
                #region "IE: Optional More"
                if (message.OptionalMore != null)
                {
                    #region "IE: Optional Release7"
                    if (message.OptionalMore.OptionalRelease7 != null)
                    {
                        #region "IE: Optional Emergency Indication"
                        if (message.OptionalMore.OptionalRelease7.OptionalEmergencyIndication != null)
                        {
                            formatData.AddField("Emergency Indication", message.OptionalMore.OptionalRelease7.OptionalEmergencyIndication);
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
        }

        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.UplinkFree m = message as NORRIRA.Decoder.Messages.L3.UplinkFree;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion
    #region "System Information Type 19"

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.SystemInformation19)]
    [DisplayName("System Information Type 19")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class SystemInformation19
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.SystemInformation19 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Rest Octets"
                formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeSystemInformation19_RestOctets.GetName(message.RestOctets), NORRIRA.Decoder.Text.L3.IeSystemInformation19_RestOctets.GetValueText(message.RestOctets));
                NORRIRA.Decoder.Text.L3.IeSystemInformation19_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
                #endregion
            }
        }
        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.SystemInformation19 message)
        {
            if (message.TryDecodeMessage())
            {
                string AdditionalInfoText = string.Empty;
                if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                    AdditionalInfoText = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber));
                return AdditionalInfoText;
            }
            return string.Empty;
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.SystemInformation19 m = message as NORRIRA.Decoder.Messages.L3.SystemInformation19;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static string GetAdditionalInfoText(DataModel.Message message)
        {
            string info = string.Empty;
            NORRIRA.Decoder.Messages.L3.SystemInformation19 m = message as NORRIRA.Decoder.Messages.L3.SystemInformation19;
            if (m != null)
            {
                info = GetAdditionalInfoText(m);
            }
            return info;
        }
        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }


    #endregion

    #region "Classmark Change"
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.ClassmarkChange)]
    [DisplayName("Classmark Change")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static class ClassmarkChange
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ClassmarkChange message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo mi = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.DirectionDependentRrMessage", Assembly.GetExecutingAssembly());
                if (mi != null)
                {
                    mi.Invoke(null, new object[] { message, formatData, context });
                }
                #region "IE: Mobile Station Classmark"
                formatData.BeginIE("Mobile Station Classmark", NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.GetValueText(message.MobileStationClassmark));
                NORRIRA.Decoder.Text.L3.IeMobileStationClassmark2.FormatIE(message.MobileStationClassmark, formatData, context);
                formatData.EndIE();
                #endregion
                #region "IE: Optional Additional Mobile Station Class"
                if (message.OptionalAdditionalMobileStationClassmark != null)
                {
                    formatData.BeginIE("Additional Mobile Station Classmark", NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3.GetValueText(message.OptionalAdditionalMobileStationClassmark));
                    NORRIRA.Decoder.Text.L3.IeMobileStationClassmark3.FormatIE(message.OptionalAdditionalMobileStationClassmark, formatData, context);
                    formatData.EndIE();
                }
                #endregion
            }
        }
        [Obfuscation(Feature = "renaming", Exclude = true)]
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            NORRIRA.Decoder.Messages.L3.ClassmarkChange m = message as NORRIRA.Decoder.Messages.L3.ClassmarkChange;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                success = true;
            }
            return success;
        }
    }
    #endregion
}
