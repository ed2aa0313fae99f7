#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1570
#pragma warning disable 1574
#pragma warning disable 1584
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Data;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.OnDeviceAbm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Sip;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.OnDeviceAbm
{
	// line 189 "OnDeviceAbm.MD"
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("ABM Start Request")]
	[MessageAttribute(EmpsMessageIdentity.NBSCanOnDeviceAbmStartRequest)]
	public static class OnDeviceAbmStartRequest
	{
		/// <summary>
		/// Extension method for formatting an OnDeviceAbmStartRequest. Called if no custom formatter is present.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartRequest message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo __methodInfo__ = TextUtility.GetFormatMessageMethod(EmpsMessageIdentity.OnDeviceTimestamps, Assembly.GetExecutingAssembly());
				if (__methodInfo__ != null)
				{
					__methodInfo__.Invoke(null, new object[] { message, formatData, context });
				}

				// line 208 "OnDeviceAbm.MD"
				{
				formatData.AddField("Number of server addresses/ports",message.NumberOfServerAddressesPorts);
				}
				// line 213 "OnDeviceAbm.MD"
				if(message.ListOfServers != null)
				{string arrayName = string.Empty;
					// line 215 "OnDeviceAbm.MD"
					if (message.ListOfServers != null)
					{
						formatData.BeginArray("List of Servers",string.Empty);
						foreach (var element in message.ListOfServers)
						{
							formatData.BeginArrayItem(arrayName);
							// line 220 "OnDeviceAbm.MD"
							formatData.AddField("Server Id",element.ServerId);
							// line 223 "OnDeviceAbm.MD"
							formatData.BeginIE("Server Address", NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.GetValueText(element.ServerAddress));
							NORRIRA.Decoder.Text.SharedUtility.IeLength8AsciiString_8bit.FormatIE(element.ServerAddress,formatData, context);
							formatData.EndIE();
							// line 228 "OnDeviceAbm.MD"
							formatData.AddField("Port",element.Port);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}};
			};
		}
		
		/// <summary>
		/// Extension method for formatting an OnDeviceAbmStartRequest. Called during decoding of end user selected messages.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		/// <returns>True if the message was formatted by this method.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retval = false;
			NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartRequest specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceAbmStartRequest;
			if (specificMessage != null)
			{
				OnDeviceAbmStartRequest.FormatMessage(specificMessage, formatData, context);retval = true;
			}
			return retval;
		}
	}
}
