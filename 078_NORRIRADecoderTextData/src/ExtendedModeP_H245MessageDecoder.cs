using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using System;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Business;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Equipment.Frames.Data;

namespace NORRIRA.Decoder.Text.Data
{
	/// <summary>
	/// Class that represents Mobile Multilink Reconfiguration Command(53342) message in human readable text format.
	/// </summary>
        [Message(MessageIdentity.ExtendedModeP_MobileMultilinkReconfiguration_Command)]
        [DisplayName("Mobile Multilink Reconfiguration Command")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MobileMultilinkReconfigurationCommand
        {
                /// <summary>
                /// Format Mobile Multilink Reconfiguration Command(53342) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.MobileMultilinkReconfigurationCommand to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.MobileMultilinkReconfigurationCommand message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.MobileMultilinkReconfigurationCommand", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Mobile Multilink Reconfiguration Command(53342) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.MobileMultilinkReconfigurationCommand theMessage = message as Decoder.Messages.Data.MobileMultilinkReconfigurationCommand;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_LogicalChannelRateRequest_Command)]
        [DisplayName("Logical Channel Rate Request")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class LogicalChannelRateRequest
        {
                /// <summary>
                /// Format Logical Channel Rate Request(53267) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.LogicalChannelRateRequest to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.LogicalChannelRateRequest message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.LogicalChannelRateRequest", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Logical Channel Rate Request(53267) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.LogicalChannelRateRequest theMessage = message as Decoder.Messages.Data.LogicalChannelRateRequest;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_JitterIndication_Command)]
        [DisplayName("Jitter Indication")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class JitterIndication
        {
                /// <summary>
                /// Format Jitter Indication(53370) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.JitterIndication to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.JitterIndication message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.JitterIndication", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Jitter Indication(53370) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.JitterIndication theMessage = message as Decoder.Messages.Data.JitterIndication;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_H245MaintenanceLoop_Off_Command)]
        [DisplayName("Maintenance Loop Off Command")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MaintenanceLoopOffCommand
        {
                /// <summary>
                /// Format Maintenance Loop Off Command(53329) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.MaintenanceLoopOffCommand to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.MaintenanceLoopOffCommand message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.MaintenanceLoopOffCommand", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Maintenance Loop Off Command(53329) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.MaintenanceLoopOffCommand theMessage = message as Decoder.Messages.Data.MaintenanceLoopOffCommand;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_FunctionNotUnderstood_Command)]
        [DisplayName("Function Not Understood")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class FunctionNotUnderstood
        {
                /// <summary>
                /// Format Function Not Understood(53361) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.FunctionNotUnderstood to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.FunctionNotUnderstood message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.FunctionNotUnderstood", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Function Not Understood(53361) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.FunctionNotUnderstood theMessage = message as Decoder.Messages.Data.FunctionNotUnderstood;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }
        


        [Message(MessageIdentity.ExtendedModeP_UnknownH245Indication_Command)]
        [DisplayName("Unknown H245 Indication")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class UnknownH245Indication
        {
                /// <summary>
                /// Format Unknown H245 Indication(53503) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.UnknownH245Indication to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.UnknownH245Indication message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.UnknownH245Indication", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Unknown H245 Indication(53503) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.UnknownH245Indication theMessage = message as Decoder.Messages.Data.UnknownH245Indication;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_MultiplexEntrySendReject_Command)]
        [DisplayName("Multiplex Entry Send Reject")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class MultiplexEntrySendReject
        {
                /// <summary>
                /// Format Multiplex Entry Send Reject(53291) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.MultiplexEntrySendReject to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.MultiplexEntrySendReject message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.MultiplexEntrySendReject", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Multiplex Entry Send Reject(53291) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.MultiplexEntrySendReject theMessage = message as Decoder.Messages.Data.MultiplexEntrySendReject;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_OpenLogicalChannelAck_Command)]
        [DisplayName("Open Logical Channel Ack")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class OpenLogicalChannelAck
        {
                /// <summary>
                /// Format Open Logical Channel Ack(53285) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.OpenLogicalChannelAck to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.OpenLogicalChannelAck message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.OpenLogicalChannelAck", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Open Logical Channel Ack(53285) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.OpenLogicalChannelAck theMessage = message as Decoder.Messages.Data.OpenLogicalChannelAck;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_H223MultiplexReconfiguration_Command)]
        [DisplayName("H223 Multiplex Reconfiguration")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class H223MultiplexReconfiguration
        {
                /// <summary>
                /// Format H223 Multiplex Reconfiguration(53340) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.H223MultiplexReconfiguration to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.H223MultiplexReconfiguration message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.H223MultiplexReconfiguration", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format H223 Multiplex Reconfiguration(53340) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.H223MultiplexReconfiguration theMessage = message as Decoder.Messages.Data.H223MultiplexReconfiguration;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_RequestModeReject_Command)]
        [DisplayName("Request Mode Reject")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class RequestModeReject
        {
                /// <summary>
                /// Format Request Mode Reject(53295) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.RequestModeReject to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.RequestModeReject message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.RequestModeReject", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Request Mode Reject(53295) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.RequestModeReject theMessage = message as Decoder.Messages.Data.RequestModeReject;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.ExtendedModeP_NonstandardResponse_Command)]
        [DisplayName("Non Standard Response")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class NonstandardResponse
        {
                /// <summary>
                /// Format Non Standard Response(53280) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.NonstandardResponse to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.NonstandardResponse message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.NonstandardResponse", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Non Standard Response(53280) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.NonstandardResponse theMessage = message as Decoder.Messages.Data.NonstandardResponse;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }


        [Message(MessageIdentity.Open_Logical_Channel_Reject)]
        [DisplayName("Open Logical Channel Reject")]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public static class OpenLogicalChannelReject
        {
                /// <summary>
                /// Format Open Logical Channel Reject(53286) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.Decoder.Messages.Data.OpenLogicalChannelReject to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                private static void FormatMessage(Decoder.Messages.Data.OpenLogicalChannelReject message, FormatData formatData, TextDecoderContext context)
                {
                    if (message.TryDecodeMessage())
					{  
                      // Call FormatMessage method if it exists. Since the name is hardcoded, FXCop reports an Error.
                      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Data.OpenLogicalChannelReject", Assembly.GetExecutingAssembly() );
                      if (formatMessageMethod != null)
                      {
                        formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                        return;
                      }
					}

                    return;
                }

                /// <summary>
                /// Format Open Logical Channel Reject(53286) message in human readable text format.
                /// </summary>
                /// <param name="message">Message of type NORRIRA.DataModel.Message to be formatted in human readable text format.</param>
                /// <param name="formatData">Context data of the message to be used in the formatting, such as field definition, etc.</param>
                /// <param name="context">Universal data context for the message to be used in the formatting, such as Framework, ICD version, translation manager, etc.</param>
                /// <returns>Boolean value if message is formatted successfully or not.</returns>
                public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
                {
                bool isFormatted = false;
                
                Decoder.Messages.Data.OpenLogicalChannelReject theMessage = message as Decoder.Messages.Data.OpenLogicalChannelReject;
                if (theMessage != null)
                {
                        FormatMessage(theMessage, formatData, context);
			isFormatted = true;
                }
				return isFormatted;
                }
         }
}
