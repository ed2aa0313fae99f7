using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;

using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// 27668 AT_KEY_COMPLETE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27668)]	[DisplayName("AT Key Complete Message")]
	public static class EvdoKeyExchangeProtocolATKeyComplete
	{
		/// <summary>
		/// Format an EvdoKeyExchangeProtocolATKeyComplete message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoKeyExchangeProtocolATKeyComplete message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        formatData.AddField("Result", message.Result);
		        formatData.AddField("Reserved", message.Reserved);
		    }
		}
    
		/// <summary>
		/// Write a EvdoKeyExchangeProtocolATKeyComplete message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoKeyExchangeProtocolATKeyComplete decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoKeyExchangeProtocolATKeyComplete;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27649 CONFIGURATION_RESPONSE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27649)]	[DisplayName("Configuration Response Message")]
	public static class EvdoPhysicalLayerProtocolMessageConfigurationResponse
	{
		/// <summary>
		/// Format an EvdoPhysicalLayerProtocolMessageConfigurationResponse message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationResponse message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        if (message.OptionalINCL_AttributeRecord != null)
		        {
		            formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
		            IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
		            formatData.EndIE();
		        }
		    }
		}
    
		/// <summary>
		/// Write a EvdoPhysicalLayerProtocolMessageConfigurationResponse message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationResponse decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationResponse;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27715 CONFIGURATION_REQUEST
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27715)]	[DisplayName("Configuration Request Message")]
	public static class EvdoSessionManagementProtocolConfigurationRequest
	{
		/// <summary>
		/// Format an EvdoSessionManagementProtocolConfigurationRequest message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationRequest message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        if (message.OptionalINCL_AttributeRecord_ConfigurationRequest != null)
		        {
		            formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord));
		            IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord_ConfigurationRequest.AttributeRecord, formatData, context);
		            formatData.EndIE();
		        }
		    }
		}
    
		/// <summary>
		/// Write a EvdoSessionManagementProtocolConfigurationRequest message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationRequest decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolConfigurationRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27721 HARDWARE_ID_RESPONSE
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27721)]	[DisplayName("Hardware ID Response Message")]
	public static class EvdoAddressManagementProtocolHardwareIdResponse
	{
		/// <summary>
		/// Format an EvdoAddressManagementProtocolHardwareIdResponse message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolHardwareIdResponse message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        {
		            string hardwareIDType = string.Empty;
		            if (message.HardwareIDType == 0x10000)
		            {
		                hardwareIDType = string.Format("(Eff) Owner 2, All Groups(1), {0}", message.HardwareIDType);
		            }
		            else if (message.HardwareIDType == 65535)
		            {
		                hardwareIDType = string.Format("(Default) Owner 0xFFFF, All Groups(0xFFFF), {0}", message.HardwareIDType);
		            }
		            else if (message.HardwareIDType > 0 && message.HardwareIDType < 65534)
		            {
		                hardwareIDType = string.Format("Owner {0}, Group ID {1}", message.HardwareIDType, (message.HardwareIDType & 0xFFFF));
		            }
		            else if (message.HardwareIDType == 0xFFFFFF)
		            {
		                hardwareIDType = string.Format("(On) Owner(WLAN NID) 0x0FFFFF, All Groups (0xFFFF), {0}", message.HardwareIDType);
		            }
		            formatData.AddField("HardwareIDType", hardwareIDType);
		        }
		        formatData.AddField("HardwareIDLength", message.HardwareIDLength);
		        {
		            string hardwareIDLength_ARRAY = string.Empty;
		            if (message.HardwareIDLength_ARRAY != null)
		            {
		                formatData.BeginArray("HardwareIDLength_ARRAY", string.Empty);
		                foreach (byte item in message.HardwareIDLength_ARRAY)
		                {
		                    hardwareIDLength_ARRAY = string.Format(" {0}", item);
		                    formatData.BeginArrayItem(hardwareIDLength_ARRAY);
		                    formatData.EndArrayItem();
		                }
		                formatData.EndArray();
		            }
		        }
		    }
		}
    
		/// <summary>
		/// Write a EvdoAddressManagementProtocolHardwareIdResponse message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolHardwareIdResponse decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoAddressManagementProtocolHardwareIdResponse;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27650 CONFIGURATION_REQUEST
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27650)]	[DisplayName("Configuration Request Message")]
	public static class EvdoControlChannelMacProtocolConfigurationRequest
	{
		/// <summary>
		/// Format an EvdoControlChannelMacProtocolConfigurationRequest message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationRequest message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        if (message.OptionalINCL_AttributeRecord != null)
		        {
		            formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
		            IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
		            formatData.EndIE();
		        }
		    }
		}
    
		/// <summary>
		/// Write a EvdoControlChannelMacProtocolConfigurationRequest message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationRequest decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoControlChannelMacProtocolConfigurationRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27760 NAK
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27760)]	[DisplayName("Nak Message")]
	public static class EvdoStream1ApplicationNack
	{
		/// <summary>
		/// Format an EvdoStream1ApplicationNack message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationNack message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.BeginIE(IeStreamApplication_Nak.GetName(message.StreamApplication_Nak), IeStreamApplication_Nak.GetValueText(message.StreamApplication_Nak));
		        IeStreamApplication_Nak.FormatIE(message.StreamApplication_Nak, formatData, context);
		        formatData.EndIE();
		    }
		}
    
		/// <summary>
		/// Write a EvdoStream1ApplicationNack message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationNack decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoStream1ApplicationNack;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27648 CONFIGURATION_REQUEST
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27648)]	[DisplayName("Configuration Request Message")]
	public static class EvdoPhysicalLayerProtocolMessageConfigurationRequest
	{
		/// <summary>
		/// Format an EvdoPhysicalLayerProtocolMessageConfigurationRequest message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationRequest message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		        if (message.OptionalINCL_AttributeRecord != null)
		        {
		            formatData.BeginIE(IeAttributeRecord.GetName(message.OptionalINCL_AttributeRecord.AttributeRecord), IeAttributeRecord.GetValueText(message.OptionalINCL_AttributeRecord.AttributeRecord));
		            IeAttributeRecord.FormatIE(message.OptionalINCL_AttributeRecord.AttributeRecord, formatData, context);
		            formatData.EndIE();
		        }
		    }
		}
    
		/// <summary>
		/// Write a EvdoPhysicalLayerProtocolMessageConfigurationRequest message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationRequest decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoPhysicalLayerProtocolMessageConfigurationRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
	
	/// <summary>
	/// 27713 KEEP_ALIVE_REQUEST
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]	[MessageAttribute((MessageIdentity)27713)]	[DisplayName("Keep Alive Request Message")]
	public static class EvdoSessionManagementProtocolKeepAliveRequest
	{
		/// <summary>
		/// Format an EvdoSessionManagementProtocolKeepAliveRequest message for text output
		/// </summary>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveRequest message,
		   FormatData formatData, TextDecoderContext context)
		{
		    if (message.TryDecodeMessage())
		    {
		        MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Cdma", Assembly.GetExecutingAssembly());
		        if (methodInfo != null)
		            methodInfo.Invoke(null, new object[] { message, formatData, context });

		        formatData.AddField("TransactionID", message.TransactionID);
		    }
		}
    
		/// <summary>
		/// Write a EvdoSessionManagementProtocolKeepAliveRequest message out in text format.
		/// </summary>
	    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveRequest decodedMessage = message as NORRIRA.Decoder.Messages.Cdma.EvdoSessionManagementProtocolKeepAliveRequest;
            if (decodedMessage != null)
            {
                FormatMessage(decodedMessage, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
