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
	/// This class is responsible to generate a textual representation for the QualcommGsmRrRachControlParameters message.
	/// </summary>
	[Message((IdentityRepository.MessageIdentity)34355)]
	[DisplayName("GSM RR RACH control parameters")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommGsmRrRachControlParameters
	{
		/// <summary>
		/// This method is used to generate a textual representation for the NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters message.
		/// </summary>
		/// <param name="message">The NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters message, which will be formatted.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters message,FormatData formatData,TextDecoderContext context)
		{
		if (message.TryDecodeMessage())
		{
			//Call the message's Format message function.
			System.Reflection.MethodInfo FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
			if (FormatMessage != null)
				FormatMessage.Invoke(null, new object[] { message,formatData,context});
			formatData.AddField("Max Retrans",message.MAX_RETRANS);
			formatData.AddField("Tx Integer",message.TX_INTEGER);
			string REESTABLISHMENT_ALLOWED = string.Empty;
			if (message.REESTABLISHMENT_ALLOWED == 0)
					{
						REESTABLISHMENT_ALLOWED = "Reestablishment Allowed";
					}
					else if (message.REESTABLISHMENT_ALLOWED == 1)
					{
						REESTABLISHMENT_ALLOWED = "Reestablishment Not Allowed";
					}
					else
					{
						REESTABLISHMENT_ALLOWED = "Cell static";
					}
					formatData.AddField("REESTABLISHMENT ALLOWED",REESTABLISHMENT_ALLOWED);
			string CELL_BAR_ACCESS = string.Empty;
			if (message.CELL_BAR_ACCESS == 0)
					CELL_BAR_ACCESS = "Cell not barred";
				else if (message.CELL_BAR_ACCESS == 1)
					CELL_BAR_ACCESS = "Accesses on the class 10-15 are allowed";
				else
					CELL_BAR_ACCESS = "Cell static";
			formatData.AddField("CELL BAR ACCESS",CELL_BAR_ACCESS);
formatData.AddField("Access Control Class n", message.ACCESS_CONTROL_CLASS);
		}
		}
		
		/// <summary>
		/// This method is used to generate a textual representation for the messages of type NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters.
		/// </summary>
		/// <param name="message">The NORRIRA.DataModel.Message to be decoded to text.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		/// <returns>True if the message was successfully decoded, false otherwise.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
		bool messageHandled = false;
		
		if(message is NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters)
		{
			FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRachControlParameters)message, formatData, context);
			messageHandled = true;
		}
		
		return messageHandled;
	}
	}
}
