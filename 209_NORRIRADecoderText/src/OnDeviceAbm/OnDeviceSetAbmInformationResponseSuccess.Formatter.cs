#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1570
#pragma warning disable 1574
#pragma warning disable 1584
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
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
	// line 298 "OnDeviceAbm.MD"
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("Set ABM Information Response Success")]
	[MessageAttribute(EmpsMessageIdentity.NBSCanOnDeviceSetAbmInformationResponseSuccess)]
	public static class OnDeviceSetAbmInformationResponseSuccess
	{
		/// <summary>
		/// Extension method for formatting an OnDeviceSetAbmInformationResponseSuccess. Called if no custom formatter is present.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			string GetValue;
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo __methodInfo__ = TextUtility.GetFormatMessageMethod(EmpsMessageIdentity.OnDeviceTimestamps, Assembly.GetExecutingAssembly());
				if (__methodInfo__ != null)
				{
					__methodInfo__.Invoke(null, new object[] { message, formatData, context });
				}

				// line 316 "OnDeviceAbm.MD"
				{
				GetValue = string.Format("{0}", SetAbmInformationErrorCauseTable.Lookup(message.ErrorCause));
				formatData.AddField("Error Cause",GetValue);
				}
			};
		}
		
		/// <summary>
		/// Extension method for formatting an OnDeviceSetAbmInformationResponseSuccess. Called during decoding of end user selected messages.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		/// <returns>True if the message was formatted by this method.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retval = false;
			NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseSuccess specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceSetAbmInformationResponseSuccess;
			if (specificMessage != null)
			{
				OnDeviceSetAbmInformationResponseSuccess.FormatMessage(specificMessage, formatData, context);retval = true;
			}
			return retval;
		}
	}
}
