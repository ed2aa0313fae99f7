using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
   /// <summary>This class contains the methods required to format L3 Rc Register Update Downlink messages.</summary>
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
   [DisplayName("RC Register Update Downlink")]
   [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
   [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RC_RegisterUpdateDownlink)]
   public static class RegisterUpdateDownlink
   {
	  #region Private Methods

	  /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.RegisterUpdateDownlink"/> message.</summary>
	  /// <param name="message">The L3 Rc Register Update Downlink message to format.</param>
	  /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
	  /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
	  private static void FormatMessage(NORRIRA.Decoder.Messages.L3.RegisterUpdateDownlink message, FormatData formatData, TextDecoderContext context)
	  {
		 if (message.TryDecodeMessage())
		 {
			//Format the common L3 GA attributes
			MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
			if (gmrMessageMethod != null)
			   gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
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
			if (message.Optionaldescr != null)
			{
			   formatData.BeginIE(IeGANControlChannelDescription.GetName(message.Optionaldescr), IeGANControlChannelDescription.GetValueText(message.Optionaldescr));
			   IeGANControlChannelDescription.FormatIE(message.Optionaldescr, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalvalueTU3910Timer != null)
			{
			   formatData.BeginIE(IeTU3910Timer.GetName(message.OptionalvalueTU3910Timer), IeTU3910Timer.GetValueText(message.OptionalvalueTU3910Timer));
			   IeTU3910Timer.FormatIE(message.OptionalvalueTU3910Timer, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalvalueTU3906Timer != null)
			{
			   formatData.BeginIE(IeTU3906Timer.GetName(message.OptionalvalueTU3906Timer), IeTU3906Timer.GetValueText(message.OptionalvalueTU3906Timer));
			   IeTU3906Timer.FormatIE(message.OptionalvalueTU3906Timer, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalband != null)
			{
			   formatData.BeginIE(IeGanBand.GetName(message.Optionalband), IeGanBand.GetValueText(message.Optionalband));
			   IeGanBand.FormatIE(message.Optionalband, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalvalueTU3920Timer != null)
			{
			   formatData.BeginIE(IeTU3920Timer.GetName(message.OptionalvalueTU3920Timer), IeTU3920Timer.GetValueText(message.OptionalvalueTU3920Timer));
			   IeTU3920Timer.FormatIE(message.OptionalvalueTU3920Timer, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionaldescription != null)
			{
			   formatData.BeginIE(IeGANCCellDescription.GetName(message.Optionaldescription), IeGANCCellDescription.GetValueText(message.Optionaldescription));
			   IeGANCCellDescription.FormatIE(message.Optionaldescription, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalvalueTU4001Timer != null)
			{
			   formatData.BeginIE(IeTU4001Timer.GetName(message.OptionalvalueTU4001Timer), IeTU4001Timer.GetValueText(message.OptionalvalueTU4001Timer));
			   IeTU4001Timer.FormatIE(message.OptionalvalueTU4001Timer, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalvalueTU4003Timer != null)
			{
			   formatData.BeginIE(IeTU4003Timer.GetName(message.OptionalvalueTU4003Timer), IeTU4003Timer.GetValueText(message.OptionalvalueTU4003Timer));
			   IeTU4003Timer.FormatIE(message.OptionalvalueTU4003Timer, formatData, context);
			   formatData.EndIE();
			}
			if (message.Optionalstatus != null)
			{
			   formatData.BeginIE(IeLocationStatus.GetName(message.Optionalstatus), IeLocationStatus.GetValueText(message.Optionalstatus));
			   IeLocationStatus.FormatIE(message.Optionalstatus, formatData, context);
			   formatData.EndIE();
			}
			if (message.OptionalzoneInfo != null)
			{
			   formatData.BeginIE(IeGANServiceZoneInformation.GetName(message.OptionalzoneInfo), IeGANServiceZoneInformation.GetValueText(message.OptionalzoneInfo));
			   IeGANServiceZoneInformation.FormatIE(message.OptionalzoneInfo, formatData, context);
			   formatData.EndIE();
			}
		 }
	  }

	  #endregion Private Methods

	  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
	  public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	  {
		 Boolean formatted = false;
		 //Check if the message is a RegisterUpdateDownlink message type
		 NORRIRA.Decoder.Messages.L3.RegisterUpdateDownlink decoderMessage = message as NORRIRA.Decoder.Messages.L3.RegisterUpdateDownlink;
		 if (decoderMessage != null)
		 {
			FormatMessage(decoderMessage, formatData, context);
			formatted = true;
		 }
		 return formatted;
	  }

   } //End of class RegisterUpdateDownlink
} //End of namespace NORRIRA.Decoder.Text.L3
