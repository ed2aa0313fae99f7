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
	/// This class is responsible to generate a textual representation for the QualcommGsmLayer1EsaicDataMetrics message.
	/// </summary>
	[Message((IdentityRepository.MessageIdentity)33938)]
	[DisplayName("GSM Layer 1 ESAIC Data Metrics")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommGsmLayer1EsaicDataMetrics
	{
		/// <summary>
		/// This method is used to generate a textual representation for the NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics message.
		/// </summary>
		/// <param name="message">The NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics message, which will be formatted.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics message,FormatData formatData,TextDecoderContext context)
		{
		if (message.TryDecodeMessage())
		{
			//Call the message's Format message function.
			System.Reflection.MethodInfo FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
			if (FormatMessage != null)
				FormatMessage.Invoke(null, new object[] { message,formatData,context});
			formatData.AddField("FN",message.FN);
			formatData.AddField("TN",message.TN);
			formatData.AddField("Num Zero Soft Decisions",message.num_zero_soft_decisions);
			formatData.BeginIE(IesaicParameters.GetName(message.parameters), IesaicParameters.GetValueText(message.parameters));
			IesaicParameters.FormatIE(message.parameters, formatData, context);
			formatData.EndIE();
		}
		}
		
		/// <summary>
		/// This method is used to generate a textual representation for the messages of type NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics.
		/// </summary>
		/// <param name="message">The NORRIRA.DataModel.Message to be decoded to text.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		/// <returns>True if the message was successfully decoded, false otherwise.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
		bool messageHandled = false;
		
		if(message is NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics)
		{
			FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmLayer1EsaicDataMetrics)message, formatData, context);
			messageHandled = true;
		}
		
		return messageHandled;
		}
	}
}
