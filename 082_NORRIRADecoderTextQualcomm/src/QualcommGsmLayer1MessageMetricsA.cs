using System;
using System.Text;
using NwCode = System.UInt16;
using uint32 = System.UInt32;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Text;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class is responsible to generate a textual representation for the QualcommGsmLayer1MessageMetricsA message.
	/// </summary>
	[Message((IdentityRepository.MessageIdentity)34637)]
	[DisplayName("GSM L1 Message Metrics (TS1)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommGsmLayer1MessageMetricsA
	{
		/// <summary>
		/// This method is used to generate a textual representation for the NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA message.
		/// </summary>
		/// <param name="message">The NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA message, which will be formatted.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA message,FormatData formatData,TextDecoderContext context)
		{
		if (message.TryDecodeMessage())
		{
			//Call the message's Format message function.
			System.Reflection.MethodInfo FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
			if (FormatMessage != null)
				FormatMessage.Invoke(null, new object[] { message,formatData,context});
			IeQ_GsmLayer1MessageMetricsContents.FormatIE(message.contents,formatData,context);
		}
		}

		/// <summary>
		/// This function is used to get the additional info text.
		/// It will decode the message and return information as a string.
		/// </summary>
		/// <param name="message">The message to be decoded to text.</param>
		public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA message)
		{
		if (message.TryDecodeMessage())
		{
					String information = string.Empty;
					information = String.Format("TS={0}, Coding Scheme={1}, BFI={2}, CRC={3}",message.contents.Timeslot,message.contents.CodingScheme,
					                            message.contents.MsgStatus.BadFrameIndicator,message.contents.MsgStatus.Header_CRC);
					return information;
		}
		return String.Empty;
		}
		/// <summary>
		/// This method is used to generate a textual representation for the messages of type NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA.
		/// </summary>
		/// <param name="message">The NORRIRA.DataModel.Message to be decoded to text.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		/// <returns>True if the message was successfully decoded, false otherwise.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
		bool messageHandled = false;
		
		if(message is NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA)
		{
			FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA)message, formatData, context);
			messageHandled = true;
		}
		
		return messageHandled;
	}
		
		/// <summary>
		/// This method is used to get the information text for a message.
		/// </summary>
		/// <param name="message">The message to get information text for.</param>
		/// <returns>A string containing additional information for this message.</returns>
		public static String GetAdditionalInfoText(NORRIRA.DataModel.Message message)
		{
		string messageText = String.Empty;
		if(message is NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA)
		{
			messageText = GetAdditionalInfoText((NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1MessageMetricsA)message);
		}
		
		return messageText;
	}
		
		/// <summary>
		/// This function creates an instance of the GetAdditionalInfoTextHandler delegate.
		/// </summary>
		/// <returns>An instance of the GetAdditionalInfoTextHandler delegate.</returns>
		public static NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
		{
		return new NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText);
	}
	}
}
