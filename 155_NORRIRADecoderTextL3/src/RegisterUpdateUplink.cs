using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   /// <summary>This class contains the methods required to format L3 Rc Register Update Uplink messages.</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("RC Register Update Uplink")]
   [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
   [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RC_RegisterUpdateUplink)]
   public static class RegisterUpdateUplink
   {
	  #region Private Methods

	  /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.RegisterUpdateUplink"/> message.</summary>
	  /// <param name="message">The L3 RC Register Update Uplink message to format.</param>
	  /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
	  /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
	  private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RegisterUpdateUplink message, FormatData formatData, TextDecoderContext context)
	  {
		 if (message.TryDecodeMessage())
		 {
			//Format the common L3 GA attributes
			MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
			if (gmrMessageMethod != null)
			   gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
			if (message.OptionalradioId != null)
			{
			   formatData.BeginIE(IeAPRadioIdentity.GetName(message.OptionalradioId), IeAPRadioIdentity.GetValueText(message.OptionalradioId));
			   IeAPRadioIdentity.FormatIE(message.OptionalradioId, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalcovInd != null)
			{
			   formatData.BeginIE(IeGERANUTRANcoverageIndication.GetName(message.OptionalcovInd), IeGERANUTRANcoverageIndication.GetValueText(message.OptionalcovInd));
			   IeGERANUTRANcoverageIndication.FormatIE(message.OptionalcovInd, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalgeranCellId != null)
			{
			   formatData.BeginIE(IeGERANCellIdentity.GetName(message.OptionalgeranCellId), IeGERANCellIdentity.GetValueText(message.OptionalgeranCellId));
			   IeGERANCellIdentity.FormatIE(message.OptionalgeranCellId, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionallai != null)
			{
			   formatData.BeginIE(IeGatLocationAreaIdentification.GetName(message.Optionallai), IeGatLocationAreaIdentification.GetValueText(message.Optionallai));
			   IeGatLocationAreaIdentification.FormatIE(message.Optionallai, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalrac != null)
			{
			   formatData.BeginIE(IeGatRoutingAreaCode.GetName(message.Optionalrac), IeGatRoutingAreaCode.GetValueText(message.Optionalrac));
			   IeGatRoutingAreaCode.FormatIE(message.Optionalrac, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionallocation != null)
			{
			   formatData.BeginIE(IeGeographicLocation.GetName(message.Optionallocation), IeGeographicLocation.GetValueText(message.Optionallocation));
			   IeGeographicLocation.FormatIE(message.Optionallocation, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalapLocation != null)
			{
			   formatData.BeginIE(IeAPLocation.GetName(message.OptionalapLocation), IeAPLocation.GetValueText(message.OptionalapLocation));
			   IeAPLocation.FormatIE(message.OptionalapLocation, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalservice != null)
			{
			   formatData.BeginIE(IeRequiredGANServices.GetName(message.Optionalservice), IeRequiredGANServices.GetValueText(message.Optionalservice));
			   IeRequiredGANServices.FormatIE(message.Optionalservice, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionaltreeCellId != null)
			{
			   formatData.BeginIE(IeTreeGCellIdentity.GetName(message.OptionaltreeCellId), IeTreeGCellIdentity.GetValueText(message.OptionaltreeCellId));
			   IeTreeGCellIdentity.FormatIE(message.OptionaltreeCellId, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalname != null)
			{
			   formatData.BeginIE(IeAPServiceName.GetName(message.Optionalname), IeAPServiceName.GetValueText(message.Optionalname));
			   IeAPServiceName.FormatIE(message.Optionalname, formatData, context);
			   formatData.EndIE();
			}
		 }
	  }

	  #endregion Private Methods

	  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
	  public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	  {
		 Boolean formatted = false;
		 //Check if the message is a RegisterUpdateUplink message type
		 NORRIRA.Decoder.Messages.L3.RegisterUpdateUplink decoderMessage = message as NORRIRA.Decoder.Messages.L3.RegisterUpdateUplink;
		 if (decoderMessage != null)
		 {
			FormatMessage(decoderMessage, formatData, context);
			formatted = true;
		 }
		 return formatted;
	  }

   } //End of class RegisterUpdateUplink
} //End of namespace NORRIRA.Decoder.Text.L3
