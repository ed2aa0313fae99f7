using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   /// <summary>This class contains the methods required to format L3 Rc Cell Broadcast Info messages.</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("RC Cell Broadcast Info")]
   [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
   [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RC_CellBroadcastInfo)]
   public static class CellBroadcastInfo
   {
	  #region Private Methods

	  /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.CellBroadcastInfo"/> message.</summary>
	  /// <param name="message">The L3 Rc Cell Broadcast Info message to format.</param>
	  /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
	  /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
	  private static void FormatMessage(NORRIRA.Decoder.Messages.L3.CellBroadcastInfo message, FormatData formatData, TextDecoderContext context)
	  {
		 if (message.TryDecodeMessage())
		 {
			//Format the common L3 GA attributes
			MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
			if (gmrMessageMethod != null)
			   gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
			if (message.Optionalcontainer != null)
			{
			   formatData.BeginIE(IeBroadcastContainer.GetName(message.Optionalcontainer), IeBroadcastContainer.GetValueText(message.Optionalcontainer));
			   IeBroadcastContainer.FormatIE(message.Optionalcontainer, formatData, context);
			   formatData.EndIE();
			}
		 }
	  }

	  #endregion Private Methods

	  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
	  public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	  {
		 Boolean formatted = false;
		 //Check if the message is a CellBroadcastInfo message type
		 NORRIRA.Decoder.Messages.L3.CellBroadcastInfo decoderMessage = message as NORRIRA.Decoder.Messages.L3.CellBroadcastInfo;
		 if (decoderMessage != null)
		 {
			FormatMessage(decoderMessage, formatData, context);
			formatted = true;
		 }
		 return formatted;
	  }

   } //End of class CellBroadcastInfo
} //End of namespace NORRIRA.Decoder.Text.L3
