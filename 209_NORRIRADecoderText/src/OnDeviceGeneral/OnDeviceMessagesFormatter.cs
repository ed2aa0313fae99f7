using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.OnDeviceGeneral;
using NORRIRA.Decoder.Text.OnDevice;
using NORRIRA.Decoder.Text.OnDeviceGeneral.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceGeneral
{
    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceTraceLogConfigurationRequest)]
    [System.ComponentModel.DisplayName("Trace Log Configuration Request")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceTraceLogConfigurationRequest
    {

        /// <summary>
        /// Formatting Trace Log Configuration Request Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });

            String logLevelString = String.Empty;
            logLevelString = string.Format("{0}", LogLevelTable.Lookup(message.LogLevel));
            formatData.AddField("Log Level", logLevelString);
        }

        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationRequest)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationRequest)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceTraceLogConfigurationResponseSuccess)]
    [System.ComponentModel.DisplayName("Trace Log Configuration Response Success")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceTraceLogConfigurationResponseSuccess
    {

        /// <summary>
        /// Formatting Trace Log Configuration Response Success Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });

        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationResponseSuccess)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceTraceLogConfigurationResponseSuccess)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceQueryVersionInformationResponseFailure)]
    [System.ComponentModel.DisplayName("Query Version Information Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQueryVersionInformationResponseFailure
    {

        /// <summary>
        /// Formatting Query Version Information Response Failure Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryVersionInformationResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });

            formatData.AddField("Major Version", message.Major);
            formatData.AddField("Minor Version", message.Minor);
            formatData.AddField("Build Version", message.Build);
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryVersionInformationResponseFailure)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryVersionInformationResponseFailure)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceQueryDeviceInformationResponseFailure)]
    [System.ComponentModel.DisplayName("Query Device Information Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQueryDeviceInformationResponseFailure
    {

        /// <summary>
        /// Formatting Query Device Information Response Failure Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationResponseFailure)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQueryDeviceInformationResponseFailure)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceReserveServiceResponseSuccess)]
    [System.ComponentModel.DisplayName("Reserve Service Response Success")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceReserveServiceResponseSuccess
    {

        /// <summary>
        /// Formatting Reserve Service Response Success Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseSuccess)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceReserveServiceResponseSuccess)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceFreeServiceResponseSuccess)]
    [System.ComponentModel.DisplayName("Free Service Response Success")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceFreeServiceResponseSuccess
    {

        /// <summary>
        /// Formatting Free Service Response Success Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceResponseSuccess)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceFreeServiceResponseSuccess)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceQuerySupportedOperationsResponseFailure)]
    [System.ComponentModel.DisplayName("Query Supported Operations Response Failure")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQuerySupportedOperationsResponseFailure
    {

        /// <summary>
        /// Formatting Query Supported Operations Response Failure Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseFailure message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });

            formatData.AddField("Number of Operations", message.NumberOfOperations);

            String operationIdIndex = String.Empty;
            if (message.OperationIdArray != null)
            {
                formatData.BeginArray("OperationIdArray", string.Empty);

                foreach (ushort element in message.OperationIdArray)
                {
                    operationIdIndex = String.Format("{0}, {1}", element, OperationLookup.Instance.GetOperationString(message.ServiceId, element));
                    formatData.BeginArrayItem(operationIdIndex);

                    //end the array item
                    formatData.EndArrayItem();
                }

                //end the array
                formatData.EndArray();
            }
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseFailure)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedOperationsResponseFailure)message, formatData, context);
                result = true;
            }
            return result;
        }
    }


    [NORRIRA.Decoder.Framework.Text.Message(MessageIdentity.OnDeviceQuerySupportedServicesResponseSuccess)]
    [System.ComponentModel.DisplayName("Query Supported Services Response Success")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OnDeviceQuerySupportedServicesResponseSuccess
    {

        /// <summary>
        /// Formatting Query Supported Services Response Success Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == false)
                return;

            MethodInfo methodToFormatMessage = TextUtility.GetFormatMessageMethod("Format", System.Reflection.Assembly.GetExecutingAssembly());
            if (methodToFormatMessage != null)
                methodToFormatMessage.Invoke(null, new object[] { message,  formatData, context });

            formatData.AddField("Number of Service Context", message.NumberOfServiceContext);

            String serviceContextArrayIndex = String.Empty;
            if (message.ServiceContextArray != null)
            {
                formatData.BeginArray("Service Context Array", string.Empty);

                foreach (NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseSuccess.ServiceContextArrayElement element in message.ServiceContextArray)
                {
                    serviceContextArrayIndex = String.Empty;
                    formatData.BeginArrayItem(serviceContextArrayIndex);

                    String serviceIdLookupResult = String.Empty;
                    serviceIdLookupResult = string.Format("{0}", ServiceIdTable.Lookup(element.ServiceId));
                    formatData.AddField("Service Id", serviceIdLookupResult);

                    String contextIdLookupResult = String.Empty;
                    contextIdLookupResult = string.Format("{0}", ContextIdTable.Lookup(element.ContextId));
                    formatData.AddField("Context Id", contextIdLookupResult);

                    //end the array item
                    formatData.EndArrayItem();
                }

                //end the array
                formatData.EndArray();
            }
        }


        /// <summary>
        /// Format method taking a generic message; formats it when it is of this message type.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            if (message is NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseSuccess)
            {
                FormatMessage((NORRIRA.Decoder.Messages.OnDeviceGeneral.OnDeviceQuerySupportedServicesResponseSuccess)message, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
