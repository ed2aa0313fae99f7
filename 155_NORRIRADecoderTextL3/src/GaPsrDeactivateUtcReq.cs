// File generated from GaPsrDeactivateUtcReq.empsl
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
	using DataModel = NORRIRA.DataModel;
	using DM = NORRIRA.Decoder.Messages;
	using DT = NORRIRA.Decoder.Framework.Text;

    using ComponentModel = System.ComponentModel;
    using Obfuscation = System.Reflection.ObfuscationAttribute;
    using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
	
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37767)]
	[ComponentModel.DisplayName("PSR Deactivate UTC Req")]
	[@Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class GaPsrDeactivateUtcReq
	{
		private static void FormatMessage(DM.L3.GaPsrDeactivateUtcReq message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				// Message to be appended behind the default string
				MethodInfo mi = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlPsrMessage", Assembly.GetExecutingAssembly());
								
				if (mi != null)
				{
					mi.Invoke(null, new object[] { message, formatData, context});
				}
				
				// Format the Optional IEs, if present
				if (message.Optionalstatus != null)
				{
					formatData.BeginIE(IeGAPSRTCActivationStatus.GetName(message.Optionalstatus), IeGAPSRTCActivationStatus.GetValueText(message.Optionalstatus));
					IeGAPSRTCActivationStatus.FormatIE(message.Optionalstatus, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		[@Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(DataModel.Message message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			bool isFormatted =false;
			DM.L3.GaPsrDeactivateUtcReq specificMessage = message as DM.L3.GaPsrDeactivateUtcReq;

			if(specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				isFormatted =true;
			}
			return isFormatted;
		}
	}
}
