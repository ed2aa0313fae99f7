#pragma warning disable 1591
#pragma warning disable 1587
#pragma warning disable 1570
#pragma warning disable 1574
#pragma warning disable 1584
using System.CodeDom.Compiler;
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
	// line 667 "OnDeviceAbm.MD"
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.ComponentModel.DisplayName("Query ABM Configuration Response Success")]
	[MessageAttribute(EmpsMessageIdentity.NBSCanOnDeviceQueryAbmConfigurationResponseSuccess)]
	public static class OnDeviceQueryAbmConfigurationResponseSuccess
	{
		/// <summary>
		/// Extension method for formatting an OnDeviceQueryAbmConfigurationResponseSuccess. Called if no custom formatter is present.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseSuccess message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo __methodInfo__ = TextUtility.GetFormatMessageMethod(EmpsMessageIdentity.OnDeviceTimestamps, Assembly.GetExecutingAssembly());
				if (__methodInfo__ != null)
				{
					__methodInfo__.Invoke(null, new object[] { message, formatData, context });
				}

				// line 686 "OnDeviceAbm.MD"
				{
				formatData.AddField("Number Of Rat Settings",message.NumberOfRatSettings);
				}
				// line 691 "OnDeviceAbm.MD"
				if(message.ListOfSettingsPerRat != null)
				{string arrayName = string.Empty;
					// line 693 "OnDeviceAbm.MD"
					if (message.ListOfSettingsPerRat != null)
					{
						formatData.BeginArray("Settings per RAT",string.Empty);
						foreach (var element in message.ListOfSettingsPerRat)
						{
							formatData.BeginArrayItem(arrayName);
							IeAbmConfigurationPerRat.FormatIE(element, formatData, context);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}};
			};
		}
		
		/// <summary>
		/// Extension method for formatting an OnDeviceQueryAbmConfigurationResponseSuccess. Called during decoding of end user selected messages.
		/// </summary>
		/// <param name="message">The decoded message.</param>
		/// <param name="formatData">Helper class for nested formatting.</param>
		/// <param name="context">The decoder context.</param>
		/// <returns>True if the message was formatted by this method.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool retval = false;
			NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseSuccess specificMessage = message as NORRIRA.Decoder.Messages.OnDeviceAbm.OnDeviceQueryAbmConfigurationResponseSuccess;
			if (specificMessage != null)
			{
				OnDeviceQueryAbmConfigurationResponseSuccess.FormatMessage(specificMessage, formatData, context);retval = true;
			}
			return retval;
		}
	}
}
