#region Using directives
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Framework.MessageIdentification;

using PesqLogInformationMessage = NORRIRA.Decoder.Messages.Pesq.PesqLogInformation;
#endregion

namespace NORRIRA.Decoder.Text.Pesq
{
	/// <summary>
	/// AQM Log Information
	/// </summary>
	[MessageAttribute(UMTSMessageUtility.PESQLOGINFORMATION)]
	[DisplayName("AQM Log Information")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PesqLogInformation
	{
		/// <summary>
		/// AQM Log Information formatter
		/// </summary>
		private static void FormatMessage(PesqLogInformationMessage message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(TextMessageUtility.TEXT_FORMAT_MESSAGE_FUNCTION_NAME, Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
					formatMessageMethod.Invoke(null, new object[] { message, formatData, context });

				StringBuilder dialnumberStr = new StringBuilder();
				if (message.dialNumber != null)
				{
					foreach (UInt32 resource in message.dialNumber)
					{
						dialnumberStr.Append(string.Format(TextMessageUtility.TABLE_FORMAT, (char)resource));
					}
				}
				string dialNumber = dialnumberStr.ToString();
				if (message.dialNumber != null)
				{
					formatData.BeginArray("dialNumber", dialNumber);
					formatData.EndArray();
				}
			 
				formatData.AddField("duration", message.duration);
				formatData.AddField("timeout", message.timeout);

				StringBuilder phoneBookmsg = new StringBuilder();
				if (message.phoneNumber != null)
				{
					foreach (UInt32 resource in message.phoneNumber)
					{
						phoneBookmsg.Append(string.Format(TextMessageUtility.TABLE_FORMAT, (char)resource));
					}
				}

				string phonenumber = phoneBookmsg.ToString();
				if (message.phoneNumber != null)
				{
					formatData.BeginArray("phoneNumber", phonenumber);
					formatData.EndArray();
				}

				formatData.AddField("logIndex", message.logIndex);

				StringBuilder pesqModuleSNmsg = new StringBuilder();
				if (message.pesqModuleSN != null)
				{
					foreach (UInt32 resource in message.pesqModuleSN)
					{
						pesqModuleSNmsg.Append(string.Format(TextMessageUtility.TABLE_FORMAT, (char)resource));
					}
				}
				string pesqSNmsg = pesqModuleSNmsg.ToString();
				if (message.pesqModuleSN != null)
				{
					formatData.BeginArray("pesqModuleSN", pesqSNmsg);
					formatData.EndArray();
				}
				formatData.AddField("merged", String.Format(TextMessageUtility.RAW_DATA + "Reserved|" + "Log start condition - True if opportunistic|" + TextMessageUtility.FALSE_LABEL + "|" + TextMessageUtility.TRUE_LABEL, message.merged, Tables.PesqTrueFalse_tableTable.Lookup((uint)message.merged)));
			}
		}

		/// <summary>
		/// Format AQM Log Information
		/// </summary>
		/// <param name="message">Message to format</param>
		/// <param name="formatData">Structure to hold the formatted data</param>
		/// <param name="context">The text decoder context object</param>
		/// <returns>True if the function correctly identifies the message; Otherwise false</returns>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool messageFormatted = false;
			PesqLogInformationMessage actualMessage;
			if ((actualMessage = message as PesqLogInformationMessage) != null)
			{
				FormatMessage(actualMessage, formatData, context);
				messageFormatted = true;
			}
			return messageFormatted;
		}
	}
}
