using System;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Represents the SystemInformation18 message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1600, Name=System Information Type 18
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1600)]
    [global::System.ComponentModel.DisplayName("System Information Type 18")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class SystemInformation18
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation18 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeSystemInformation18_20_RestOctets.GetName(message.RestOctets), global::NORRIRA.Decoder.Text.L3.IeSystemInformation18_20_RestOctets.GetValueText(message.RestOctets));
                global::NORRIRA.Decoder.Text.L3.IeSystemInformation18_20_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.SystemInformation18 message)
        {
            if (message.TryDecodeMessage() == true)
            {
                string additionalInfo = string.Empty;
                if (message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber));
                }
                return additionalInfo;
            }
            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation18;

            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            var additionalInfo = string.Empty;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation18;
            if (specializedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(specializedMessage);
            }
            return additionalInfo;
        }

        public static global::NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }


    /// <summary>
    /// Represents the SystemInformation17 message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1598, Name=System Information Type 17
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1598)]
    [global::System.ComponentModel.DisplayName("System Information Type 17")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class SystemInformation17
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation17 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeSystemInformation17_RestOctets.GetName(message.RestOctets), global::NORRIRA.Decoder.Text.L3.IeSystemInformation17_RestOctets.GetValueText(message.RestOctets));
                global::NORRIRA.Decoder.Text.L3.IeSystemInformation17_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.SystemInformation17 message)
        {
            if (message.TryDecodeMessage() == true)
            {
                string additionalInfo = string.Empty;
                if (message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber));
                }
                return additionalInfo;
            }
            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation17;

            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            var additionalInfo = string.Empty;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation17;
            if (specializedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(specializedMessage);
            }
            return additionalInfo;
        }

        public static global::NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }


    /// <summary>
    /// Represents the MbmsAnnouncement message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1686, Name=MBMS Announcement
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1686)]
    [global::System.ComponentModel.DisplayName("MBMS Announcement")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class MbmsAnnouncement
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.MbmsAnnouncement message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.DirectionDependentRrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeTemporaryMobileGroupIdentity.GetName(message.temporaryMobileGroupIdentity), global::NORRIRA.Decoder.Text.L3.IeTemporaryMobileGroupIdentity.GetValueText(message.temporaryMobileGroupIdentity));
                global::NORRIRA.Decoder.Text.L3.IeTemporaryMobileGroupIdentity.FormatIE(message.temporaryMobileGroupIdentity, formatData, context);
				formatData.EndIE();
                if (message.OptionalMbmsSessionIdentity != null)
                {
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeMbmsSessionIdentity.GetName(message.OptionalMbmsSessionIdentity), global::NORRIRA.Decoder.Text.L3.IeMbmsSessionIdentity.GetValueText(message.OptionalMbmsSessionIdentity));
                    global::NORRIRA.Decoder.Text.L3.IeMbmsSessionIdentity.FormatIE(message.OptionalMbmsSessionIdentity, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMprachDescription != null)
                {
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeMprachDescription_Wrapper.GetName(message.OptionalMprachDescription), global::NORRIRA.Decoder.Text.L3.IeMprachDescription_Wrapper.GetValueText(message.OptionalMprachDescription));
                    global::NORRIRA.Decoder.Text.L3.IeMprachDescription_Wrapper.FormatIE(message.OptionalMprachDescription, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMbmsPtmChannelDescription != null)
                {
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeMbmsPtmChannelDescription_Wrapper.GetName(message.OptionalMbmsPtmChannelDescription), global::NORRIRA.Decoder.Text.L3.IeMbmsPtmChannelDescription_Wrapper.GetValueText(message.OptionalMbmsPtmChannelDescription));
                    global::NORRIRA.Decoder.Text.L3.IeMbmsPtmChannelDescription_Wrapper.FormatIE(message.OptionalMbmsPtmChannelDescription, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalMbmsSessionParameterList != null)
                {
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeMbmsSessionParametersList_Wrapper.GetName(message.OptionalMbmsSessionParameterList), global::NORRIRA.Decoder.Text.L3.IeMbmsSessionParametersList_Wrapper.GetValueText(message.OptionalMbmsSessionParameterList));
                    global::NORRIRA.Decoder.Text.L3.IeMbmsSessionParametersList_Wrapper.FormatIE(message.OptionalMbmsSessionParameterList, formatData, context);
                    formatData.EndIE();
                }
                if (message.OptionalRestrictionTimer != null)
                {
                    formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeRestrictionTimer.GetName(message.OptionalRestrictionTimer), global::NORRIRA.Decoder.Text.L3.IeRestrictionTimer.GetValueText(message.OptionalRestrictionTimer));
                    global::NORRIRA.Decoder.Text.L3.IeRestrictionTimer.FormatIE(message.OptionalRestrictionTimer, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.MbmsAnnouncement;
            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }


    /// <summary>
    /// Represents the SystemInformation16 message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1597, Name=System Information Type 16
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1597)]
    [global::System.ComponentModel.DisplayName("System Information Type 16")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class SystemInformation16
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation16 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeSystemInformation16_RestOctets.GetName(message.RestOctets), global::NORRIRA.Decoder.Text.L3.IeSystemInformation16_RestOctets.GetValueText(message.RestOctets));
                global::NORRIRA.Decoder.Text.L3.IeSystemInformation16_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.SystemInformation16 message)
        {
            if (message.TryDecodeMessage() == true)
            {
                string additionalInfo = string.Empty;
                if (message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber));
                }
                return additionalInfo;
            }
            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation16;

            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            var additionalInfo = string.Empty;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation16;
            if (specializedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(specializedMessage);
            }
            return additionalInfo;
        }

        public static global::NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }


    /// <summary>
    /// Represents the ErrorUnknownPchReport message formatter.
    /// </summary>
    /// <remarks>
    /// ID=58882, Name=Undecoded Paging Message
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)58882)]
    [global::System.ComponentModel.DisplayName("Undecoded Paging Message")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class ErrorUnknownPchReport
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.ErrorUnknownPchReport message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE("Possible message: Paging Request Type 1 - 3", global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(message.possibleMessage));
                global::NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(message.possibleMessage, formatData, context);
                formatData.EndIE();
            }
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.ErrorUnknownPchReport;
            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }


    /// <summary>
    /// Represents the UtranClassmarkChange message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1632, Name=UTRAN Classmark Change
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1632)]
    [global::System.ComponentModel.DisplayName("UTRAN Classmark Change")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class UtranClassmarkChange
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.UtranClassmarkChange message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeUtranClassmark.GetName(message.utranClassmark), global::NORRIRA.Decoder.Text.L3.IeUtranClassmark.GetValueText(message.utranClassmark));
                global::NORRIRA.Decoder.Text.L3.IeUtranClassmark.FormatIE(message.utranClassmark, formatData, context);
                formatData.EndIE();
            }
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.UtranClassmarkChange;
            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }


    /// <summary>
    /// Represents the SystemInformation15 message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1603, Name=System Information Type 15
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1603)]
    [global::System.ComponentModel.DisplayName("System Information Type 15")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class SystemInformation15
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation15 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeSystemInformation15_RestOctets.GetName(message.RestOctets), global::NORRIRA.Decoder.Text.L3.IeSystemInformation15_RestOctets.GetValueText(message.RestOctets));
                global::NORRIRA.Decoder.Text.L3.IeSystemInformation15_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.SystemInformation15 message)
        {
            if (message.TryDecodeMessage() == true)
            {
                string additionalInfo = string.Empty;
                if (message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber));
                }
                return additionalInfo;
            }
            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation15;

            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            var additionalInfo = string.Empty;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation15;
            if (specializedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(specializedMessage);
            }
            return additionalInfo;
        }

        public static global::NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }


    /// <summary>
    /// Represents the GprsInformation message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1664, Name=GPRS Information
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1664)]
    [global::System.ComponentModel.DisplayName("GPRS Information")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class GprsInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.GprsInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.ChannelDependentRrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE("TLLI", global::NORRIRA.Decoder.Text.L3.IeTlli.GetValueText(message.Tlli));
                global::NORRIRA.Decoder.Text.L3.IeTlli.FormatIE(message.Tlli, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("LLC PDU", global::NORRIRA.Decoder.Text.L3.IeLlcPduContainer.GetValueText(message.LlcPdu));
                global::NORRIRA.Decoder.Text.L3.IeLlcPduContainer.FormatIE(message.LlcPdu, formatData, context);
                formatData.EndIE();
            }
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.GprsInformation;
            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }


    /// <summary>
    /// Represents the VgcsAdditionalInformation message formatter.
    /// </summary>
    /// <remarks>
    /// ID=5640, Name=VGCS Additional Information
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)5640)]
    [global::System.ComponentModel.DisplayName("VGCS Additional Information")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class VgcsAdditionalInformation
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.VgcsAdditionalInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrShortPduDownlinkMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.AddField("TalkerIdentityLength", message.TalkerIdentityLength);
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(message.TalkerIdentity), global::NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(message.TalkerIdentity));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(message.TalkerIdentity, formatData, context);
                formatData.EndIE();
            }
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.VgcsAdditionalInformation;
            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }


    /// <summary>
    /// Represents the SystemInformation14 message formatter.
    /// </summary>
    /// <remarks>
    /// ID=1537, Name=System Information Type 14
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [global::NORRIRA.Decoder.Framework.Text.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)1537)]
    [global::System.ComponentModel.DisplayName("System Information Type 14")]
    [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static class SystemInformation14
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.L3.SystemInformation14 message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
				MethodInfo formatMessage = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage", Assembly.GetExecutingAssembly());
				if (formatMessage != null)
				{
					formatMessage.Invoke(null, new Object[] { message, formatData, context });
				}
				
				formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeSystemInformation14_RestOctets.GetName(message.RestOctets), global::NORRIRA.Decoder.Text.L3.IeSystemInformation14_RestOctets.GetValueText(message.RestOctets));
                global::NORRIRA.Decoder.Text.L3.IeSystemInformation14_RestOctets.FormatIE(message.RestOctets, formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetAdditionalInfoText( this global::NORRIRA.Decoder.Messages.L3.SystemInformation14 message)
        {
            if (message.TryDecodeMessage() == true)
            {
                string additionalInfo = string.Empty;
                if (message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber) != 0)
                {
                    additionalInfo = string.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(NORRIRA.Decoder.Framework.DecoderContextInformationUInt32.MessageChannelNumber));
                }
                return additionalInfo;
            }
            return string.Empty;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static bool FormatMessage(global::NORRIRA.DataModel.Message message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool result = false;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation14;

            if (specializedMessage != null)
            {
                FormatMessage(specializedMessage, formatData, context);
                result = true;
            }

            return result;
        }

        [global::System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
        public static string GetAdditionalInfoText(global::NORRIRA.DataModel.Message message)
        {
            var additionalInfo = string.Empty;
            var specializedMessage = message as global::NORRIRA.Decoder.Messages.L3.SystemInformation14;
            if (specializedMessage != null)
            {
                additionalInfo = GetAdditionalInfoText(specializedMessage);
            }
            return additionalInfo;
        }

        public static global::NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return new Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
        }
    }
}
