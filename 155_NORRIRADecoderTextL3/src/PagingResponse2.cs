// File generated from PagingResponse2.empsl
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
	using DataModel = NORRIRA.DataModel;
	using DM = NORRIRA.Decoder.Messages;
	using DT = NORRIRA.Decoder.Framework.Text;

    using ComponentModel = System.ComponentModel;
    using Obfuscation = System.Reflection.ObfuscationAttribute;
    using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
	
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37729)]
	[ComponentModel.DisplayName("CSR Paging Response")]
	[@Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PagingResponse2
	{
		private static void FormatMessage(DM.L3.PagingResponse2 message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Message to be appended behind the default string
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
								
				if (mi != null)
				{
					mi.Invoke(null, new object[] { message, formatData, context});
				}
				
				// Format the Optional IEs, if present
				if (message.Optionalnumber != null)
				{
					formatData.BeginIE(IeGatCipheringKeySequenceNumber.GetName(message.Optionalnumber), IeGatCipheringKeySequenceNumber.GetValueText(message.Optionalnumber));
					IeGatCipheringKeySequenceNumber.FormatIE(message.Optionalnumber, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalclassMark != null)
				{
					formatData.BeginIE(IeMobileStationClassmark2.GetName(message.OptionalclassMark), IeMobileStationClassmark2.GetValueText(message.OptionalclassMark));
					IeMobileStationClassmark2.FormatIE(message.OptionalclassMark, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalid != null)
				{
					formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid), IeMobileIdentity.GetValueText(message.Optionalid));
					IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
					formatData.EndIE();
				}
				if (message.Optionalcause != null)
				{
					formatData.BeginIE(IeGatEstablishmentCause.GetName(message.Optionalcause), IeGatEstablishmentCause.GetValueText(message.Optionalcause));
					IeGatEstablishmentCause.FormatIE(message.Optionalcause, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		[@Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(DataModel.Message message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			bool isFormatted =false;
			DM.L3.PagingResponse2 specificMessage = message as DM.L3.PagingResponse2;

			if(specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				isFormatted =true;
			}
			return isFormatted;
		}
	}
}
