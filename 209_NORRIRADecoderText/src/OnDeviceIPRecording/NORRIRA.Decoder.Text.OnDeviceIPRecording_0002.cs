using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Text.OnDeviceIPRecording;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.OnDeviceIPRecording
{
	/// <summary>
	/// Formatter functions for text code generation of Message Set Log Configuration Response Failure (0x8c0e) as 
	/// defined in MSR.
	/// </summary>
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)0x8c0e)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Query IP Recording Configuration Response Failure")]
	public static class OnDeviceIPRecordingSetLogConfigurationResponseFailure
    {
		/// <summary>
		/// Format a OnDeviceIPRecordingSetLogConfigurationResponseFailure 
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}

				// NumberOfItems
				formatData.AddField("NumberOfItems", message.NumberOfItems);

				// ListOfLogItems
				string value2 = string.Empty;
				if (message.ListOfLogItems != null)
				{
					formatData.BeginArray("ListOfLogitems", string.Empty);
					foreach (NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure.ListOfLogItemsElement item in message.ListOfLogItems)
					{
						formatData.BeginArrayItem(value2);

						// LogId
						string value3 = string.Empty;
						value3 = string.Format("{0}", item.LogId);
						formatData.AddField("LogId", value3);

						// Status
						string value4 = string.Empty;
						value4 = string.Format("{0}", item.Status);
						formatData.AddField("Status", value4);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}


		/// <summary>
		/// Format an OnDeviceIPRecordingSetLogConfigurationResponseFailure     
		/// </summary>
		/// <param name="message">Message to be formatted</param>
		/// <param name="formatData">The object containing the formatted output.</param>
		/// <param name="context">Decoder context.</param>
		/// <returns>If the message cannot be formatted the return value is false. In that case a default decoding of the message
		/// is performed.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool retVal = false;
			NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure msgToUse = message as NORRIRA.Decoder.Messages.OnDeviceIPRecording.OnDeviceIPRecordingSetLogConfigurationResponseFailure;
			if (msgToUse != null)
			{
				FormatMessage(msgToUse, formatData, context);
				retVal = true;
			}
			return retVal;
		}
	}
}
