using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   /// <summary>This class contains the methods required to format L3 Csr Ciphering Mode Command messages.</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("CSR Ciphering Mode Command")]
   [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
   [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CSR_CipheringModeCommand)]
   public static class CipheringModeCommand2
   {
	  #region Private Methods

	  /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.CipheringModeCommand2"/> message.</summary>
	  /// <param name="message">The L3 Csr Ciphering Mode Command message to format.</param>
	  /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
	  /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
	  private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CipheringModeCommand2 message, FormatData formatData, TextDecoderContext context)
	  {
		 if (message.TryDecodeMessage())
		 {
			//Format the common L3 GA attributes
			MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
			if (gmrMessageMethod != null)
			   gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
			if (message.Optionalsetting != null)
			{
			   formatData.BeginIE(IeCipheringModeSetting.GetName(message.Optionalsetting), IeCipheringModeSetting.GetValueText(message.Optionalsetting));
			   IeCipheringModeSetting.FormatIE(message.Optionalsetting, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalresponse != null)
			{
			   formatData.BeginIE(IeGatCipherResponse.GetName(message.Optionalresponse), IeGatCipherResponse.GetValueText(message.Optionalresponse));
			   IeGatCipherResponse.FormatIE(message.Optionalresponse, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalnumber != null)
			{
			   formatData.BeginIE(IeRandomNumber.GetName(message.Optionalnumber), IeRandomNumber.GetValueText(message.Optionalnumber));
			   IeRandomNumber.FormatIE(message.Optionalnumber, formatData, context);
			   formatData.EndIE();
			}
		 }
	  }

	  #endregion Private Methods

	  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
	  public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	  {
		 Boolean formatted = false;
		 //Check if the message is a CipheringModeCommand2 message type
		 NORRIRA.Decoder.Messages.L3.CipheringModeCommand2 decoderMessage = message as NORRIRA.Decoder.Messages.L3.CipheringModeCommand2;
		 if (decoderMessage != null)
		 {
			FormatMessage(decoderMessage, formatData, context);
			formatted = true;
		 }
		 return formatted;
	  }

   } //End of class CipheringModeCommand2
} //End of namespace NORRIRA.Decoder.Text.L3
