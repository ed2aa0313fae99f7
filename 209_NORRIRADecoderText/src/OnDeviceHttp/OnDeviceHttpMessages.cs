using System;
using System.Text;

using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Xml.Serialization;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using Utility = NORRIRA.Decoder.Text.SharedUtility.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using HttpMessages = NORRIRA.Decoder.Messages.OnDeviceHttp;

namespace NORRIRA.Decoder.Text.OnDeviceHttp
{
    #region OnDeviceHttpPostStartResponseSuccess
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Post Start Response Success")]
    [Message((MessageIdentity)36360)]
    public static class OnDeviceHttpPostStartResponseSuccess
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpPostStartResponseSuccess message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpPostStartResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Id", message.Id);

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpPostStartResponseSuccess realMessage = message as HttpMessages.OnDeviceHttpPostStartResponseSuccess;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpPostStopRequest
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Post Stop Request")]
    [Message((MessageIdentity)36362)]
    public static class OnDeviceHttpPostStopRequest
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpPostStopRequest message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpPostStopRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Id", message.Id);

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpPostStopRequest realMessage = message as HttpMessages.OnDeviceHttpPostStopRequest;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpGetStopRequest
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Get Stop Request")]
    [Message((MessageIdentity)36355)]
    public static class OnDeviceHttpGetStopRequest
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpGetStopRequest message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpGetStopRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Id", message.Id);
			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpGetStopRequest realMessage = message as HttpMessages.OnDeviceHttpGetStopRequest;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpPostLogReport
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Post Log Report")]
    [Message((MessageIdentity)36365)]
    public static class OnDeviceHttpPostLogReport
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpPostLogReport message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpPostLogReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("Id", message.Id);

				string dataOutText1 = string.Empty;
				dataOutText1 = String.Format("{0}", message.UploadStatus);
				formatData.AddField("UploadStatus", dataOutText1);

				formatData.AddField("TotalBytes", message.TotalBytes);
				formatData.AddField("UploadTimeMs", message.UploadTimeMs);

				formatData.AddField("ReasonLength", message.ReasonLength);

				if(message.OptionalReason != null)
				{
					formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalReason), IeUtf8StringNullTerminated.GetValueText(message.OptionalReason));
					IeUtf8StringNullTerminated.FormatIE(message.OptionalReason, formatData, context);
					formatData.EndIE();
				}

				string dataOutText3 = string.Empty;
				dataOutText3 = String.Format("{0}", message.HttpServiceErrorCause);
				formatData.AddField("HttpServiceErrorCause", dataOutText3);

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpPostLogReport realMessage = message as HttpMessages.OnDeviceHttpPostLogReport;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpPostStartRequest
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Post Start Request")]
    [Message((MessageIdentity)36359)]
    public static class OnDeviceHttpPostStartRequest
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpPostStartRequest message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpPostStartRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }


				formatData.AddField("UrlLength", message.UrlLength);

				if(message.OptionalUrl != null)
				{
					formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalUrl), IeUtf8StringNullTerminated.GetValueText(message.OptionalUrl));
					IeUtf8StringNullTerminated.FormatIE(message.OptionalUrl, formatData, context);
					formatData.EndIE();
				}

				formatData.AddField("ProxyUrlLength", message.ProxyUrlLength);

				if(message.OptionalProxyUrl != null)
				{
					formatData.BeginIE(IeUtf8StringNullTerminated.GetName(message.OptionalProxyUrl), IeUtf8StringNullTerminated.GetValueText(message.OptionalProxyUrl));
					IeUtf8StringNullTerminated.FormatIE(message.OptionalProxyUrl, formatData, context);
					formatData.EndIE();
				}

				formatData.AddField("BlockSize", message.BlockSize);
				formatData.AddField("AmountOfDataToUpload", message.AmountOfDataToUpload);
				formatData.AddField("Time", message.Time);

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpPostStartRequest realMessage = message as HttpMessages.OnDeviceHttpPostStartRequest;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpGetStopResponseSuccess
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Get Stop Response Success")]
    [Message((MessageIdentity)36356)]
    public static class OnDeviceHttpGetStopResponseSuccess
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpGetStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpGetStopResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpGetStopResponseSuccess realMessage = message as HttpMessages.OnDeviceHttpGetStopResponseSuccess;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpGetStartVer2ResponseSuccess
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Get Start Ver2 Response Success")]
    [Message((MessageIdentity)36367)]
    public static class OnDeviceHttpGetStartVer2ResponseSuccess
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpGetStartVer2ResponseSuccess message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpGetStartVer2ResponseSuccess message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

				formatData.AddField("Id", message.Id);
			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpGetStartVer2ResponseSuccess realMessage = message as HttpMessages.OnDeviceHttpGetStartVer2ResponseSuccess;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
    #region OnDeviceHttpPostKpiReport
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("HTTP Post Kpi Report")]
    [Message((MessageIdentity)36371)]
    public static class OnDeviceHttpPostKpiReport
    {
        #region private static void FormatMessage(HttpMessages.OnDeviceHttpPostKpiReport message, FormatData formatData, TextDecoderContext context)
        private static void FormatMessage(HttpMessages.OnDeviceHttpPostKpiReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("Message", Assembly.GetExecutingAssembly());


                if (messageMethod != null)
                {
                    messageMethod.Invoke(null, new object[] { message, formatData, context });
                }

				formatData.AddField("Id", message.Id);

				string dataOutDataServicesKpiMarker1 = string.Empty;
				dataOutDataServicesKpiMarker1 = String.Format("{0}", message.DataServicesKpiMarker);
				formatData.AddField("DataServicesKpiMarker", dataOutDataServicesKpiMarker1);

				formatData.AddField("PacketTime", message.PacketTime);

			}
        }
        #endregion
        #region public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            HttpMessages.OnDeviceHttpPostKpiReport realMessage = message as HttpMessages.OnDeviceHttpPostKpiReport;
			if(realMessage != null)
			{
				FormatMessage(realMessage, formatData, context);
				result = true;
			}
            return result;
        }
        #endregion
    }
    #endregion
}
