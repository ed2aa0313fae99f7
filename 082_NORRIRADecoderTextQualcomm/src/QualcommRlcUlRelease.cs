using System;
using System.Text;
using System.ComponentModel;
using NwCode = System.UInt16;
using uint32 = System.UInt32;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;
using IdentityRepositoryNS = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class is responsible to generate a textual representation for the QualcommRlcUlRelease message.
	/// </summary>
	[Message((IdentityRepositoryNS.MessageIdentity)34573)]
	[DisplayName("RLC UL Release")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommRlcUlRelease
	{
		/// <summary>
		/// This method is used to generate a textual representation for the NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease message.
		/// </summary>
		/// <param name="message">The NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease message, which will be formatted.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease message, FormatData formatData, TextDecoderContext context) {
		if (message.TryDecodeMessage())
		{
			//Call the message's Format message function.
			System.Reflection.MethodInfo FormatMessage = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
			if (FormatMessage != null)
				FormatMessage.Invoke(null, new object[] { message, formatData, context});
			formatData.AddField("UL TFI",message.UlTfi);
			formatData.AddField("UL Release Cause",string.Format("{0}: {1}",message.UlReleaseCause,NORRIRA.Decoder.Text.Qualcomm.Tables.UlReleaseCause_tableTable.Lookup(message.UlReleaseCause)));
		}
	}
		
		/// <summary>
		/// This method is used to generate a textual representation for the messages of type NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease.
		/// </summary>
		/// <param name="message">The NORRIRA.DataModel.Message to be decoded to text.</param>
		/// <param name="formatData">Used to get output.</param>
		/// <param name="context">Used to control the execution of the formatter.</param>
		/// <returns>True if the message was successfully decoded, false otherwise.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context) {
		bool messageHandled = false;
		
		if(message is NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease)
		{
			FormatMessage((NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlRelease)message, formatData, context);
			messageHandled = true;
		}
		
		return messageHandled;
	}
	}
}
