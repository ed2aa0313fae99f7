// File generated from RegisterAccept.empsl
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
	using DataModel = NORRIRA.DataModel;
	using DM = NORRIRA.Decoder.Messages;
	using DT = NORRIRA.Decoder.Framework.Text;

    using ComponentModel = System.ComponentModel;
    using Obfuscation = System.Reflection.ObfuscationAttribute;
    using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
	
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37649)]
	[ComponentModel.DisplayName("RC Register Accept")]
	[@Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class RegisterAccept
	{
		private static void FormatMessage(DM.L3.RegisterAccept message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Message to be appended behind the default string
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
								
				if (mi != null)
				{
					mi.Invoke(null, new object[] { message, formatData, context});
				}
				
				// Format the Optional IEs, if present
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
				if (message.Optionalindicator != null)
				{
					formatData.BeginIE(IeServingGANCTableIndicator.GetName(message.Optionalindicator), IeServingGANCTableIndicator.GetValueText(message.Optionalindicator));
					IeServingGANCTableIndicator.FormatIE(message.Optionalindicator, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalvalueTU4004Timer != null)
				{
					formatData.BeginIE(IeTU4004Timer.GetName(message.OptionalvalueTU4004Timer), IeTU4004Timer.GetValueText(message.OptionalvalueTU4004Timer));
					IeTU4004Timer.FormatIE(message.OptionalvalueTU4004Timer, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		[@Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(DataModel.Message message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			bool isFormatted =false;
			DM.L3.RegisterAccept specificMessage = message as DM.L3.RegisterAccept;

			if(specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				isFormatted =true;
			}
			return isFormatted;
		}
	}
}
