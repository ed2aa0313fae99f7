using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   /// <summary>This class contains the methods required to format L3 Csr Utran Classmark Change messages.</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("CSR UTRAN Classmark Change")]
   [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
   [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.CSR_UtranClassmarkChange)]
   public static class UtranClassmarkChange2
   {
	  #region Private Methods

	  /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.UtranClassmarkChange2"/> message.</summary>
	  /// <param name="message">The L3 Csr Utran Classmark Change message to format.</param>
	  /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
	  /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
	  private static void FormatMessage(NORRIRA.Decoder.Messages.L3.UtranClassmarkChange2 message, FormatData formatData, TextDecoderContext context)
	  {
		 if (message.TryDecodeMessage())
		 {
			//Format the common L3 GA attributes
			MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
			if (gmrMessageMethod != null)
			   gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
			if (message.OptionalclassMark != null)
			{
			   formatData.BeginIE(IeUTRANClassmark.GetName(message.OptionalclassMark), IeUTRANClassmark.GetValueText(message.OptionalclassMark));
			   IeUTRANClassmark.FormatIE(message.OptionalclassMark, formatData, context);
			   formatData.EndIE();
			}
		 }
	  }

	  #endregion Private Methods

	  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
	  public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	  {
		 Boolean formatted = false;
		 //Check if the message is a UtranClassmarkChange2 message type
		 NORRIRA.Decoder.Messages.L3.UtranClassmarkChange2 decoderMessage = message as NORRIRA.Decoder.Messages.L3.UtranClassmarkChange2;
		 if (decoderMessage != null)
		 {
			FormatMessage(decoderMessage, formatData, context);
			formatted = true;
		 }
		 return formatted;
	  }

   } //End of class UtranClassmarkChange2
} //End of namespace NORRIRA.Decoder.Text.L3
