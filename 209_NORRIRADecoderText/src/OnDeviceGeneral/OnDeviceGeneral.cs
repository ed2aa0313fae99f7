namespace NORRIRA.Decoder.Text.OnDeviceGeneral {
    // The formatter of the hex string (323), not the message part's data type of that name.
    using IeHexString_8bit = NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit;
    using System;
    using System.Reflection;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.OnDeviceGeneral;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.OnDeviceGeneral;
    using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Client Challenge Response Success")]
    [Message(MessageIdentity.OnDeviceClientChallengeResponseSuccess)]
    public static class OnDeviceClientChallengeResponseSuccess {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientChallengeResponseSuccess message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                formatData.AddField(Constants.ServerChallengeLength, message.ServerChallengeLength);
                formatData.BeginIE(IeHexString_8bit.GetName(message.ServerChallengeArray), IeHexString_8bit.GetValueText(message.ServerChallengeArray));
                IeHexString_8bit.FormatIE(message.ServerChallengeArray, formatData, context);
                formatData.EndIE();
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientChallengeResponseSuccess decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientChallengeResponseSuccess;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Reserve Service Response Failure")]
    [Message(MessageIdentity.OnDeviceReserveServiceResponseFailure)]
    public static class OnDeviceReserveServiceResponseFailure {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseFailure message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String error_codes = String.Empty;
                error_codes = String.Format("{0}", ErrorCodeTable.Lookup(message.ErrorCode));
			    formatData.AddField(Constants.ErrorCode, error_codes);
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseFailure decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseFailure;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Client Authentication Start Request")]
    [Message(MessageIdentity.OnDeviceClientAuthenticationStartRequest)]
    public static class OnDeviceClientAuthenticationStartRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String client_types = String.Empty;
                client_types = String.Format("{0}", ClientTypeTable.Lookup(message.ClientType));
			    formatData.AddField(Constants.ClientType, client_types);
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartRequest decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceClientAuthenticationStartRequest;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Query Device Information Request")]
    [Message(MessageIdentity.OnDeviceQueryDeviceInformationRequest)]
    public static class OnDeviceQueryDeviceInformationRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
             }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationRequest decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationRequest;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Service State Change Log")]
    [Message(MessageIdentity.OnDeviceLogServiceStateChangeLog)]
    public static class OnDeviceLogServiceStateChangeLog {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceLogServiceStateChangeLog message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String service_ids = String.Empty;
                service_ids = String.Format("{0}", ServiceIdTable.Lookup(message.ServiceStateId));
			    formatData.AddField(Constants.ServiceStateId, service_ids);
                String context_ids = String.Empty;
                context_ids = String.Format("{0}", ContextIdTable.Lookup(message.ContextStateId));
			    formatData.AddField(Constants.ContextStateId, context_ids);
                String new_states = String.Empty;
                new_states = String.Format("{0}", StateTable.Lookup(message.NewState));
			    formatData.AddField(Constants.NewState, new_states);
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceLogServiceStateChangeLog decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceLogServiceStateChangeLog;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Set Server Configuration Request")]
    [Message(MessageIdentity.OnDeviceSetServerConfigurationRequest)]
    public static class OnDeviceSetServerConfigurationRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String screen_wake_always_ons = String.Empty;
                screen_wake_always_ons = String.Format("{0}", message.ScreenWakeAlwaysOn);
			    formatData.AddField(Constants.ScreenWakeAlwaysOn, screen_wake_always_ons);
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationRequest decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceSetServerConfigurationRequest;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Service Reset Request")]
    [Message(MessageIdentity.OnDeviceServiceResetRequest)]
    public static class OnDeviceServiceResetRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServiceResetRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServiceResetRequest decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceServiceResetRequest;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("Reserve Service Request")]
    [Message(MessageIdentity.OnDeviceReserveServiceRequest)]
    public static class OnDeviceReserveServiceRequest {
        private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceRequest message, FormatData formatData, TextDecoderContext context) {
            if (message.TryDecodeMessage()) {
                MethodInfo formatTypeDefMethod = TextUtility.GetFormatMessageMethod("IeTypeDef", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatTypeDefMethod != null) {
                    // call formatTypeDefMethod
                    formatTypeDefMethod.Invoke(null, new Object[] { message, formatData, context });
                }
                String service_reserve_ids = String.Empty;
                service_reserve_ids = String.Format("{0}", ServiceIdTable.Lookup(message.ServiceReserveId));
			    formatData.AddField(Constants.ServiceReserveId, service_reserve_ids);
                String context_reserve_ids = String.Empty;
                context_reserve_ids = String.Format("{0}", ContextIdTable.Lookup(message.ContextReserveId));
			    formatData.AddField(Constants.ContextReserveId, context_reserve_ids);
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
            Boolean wasDecoded = false;
            NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceRequest decodedMessage = message as NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceRequest;
            if (decodedMessage != null) {
                FormatMessage(decodedMessage, formatData, context);
                wasDecoded = true;
            }
            return wasDecoded;
        }
    }
}
