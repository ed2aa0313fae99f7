// File generated from ChannelModeModify2.empsl
namespace NORRIRA.Decoder.Text.L3
{
    using System.Reflection;
	using DataModel = NORRIRA.DataModel;
	using DM = NORRIRA.Decoder.Messages;
	using DT = NORRIRA.Decoder.Framework.Text;

    using ComponentModel = System.ComponentModel;
    using Obfuscation = System.Reflection.ObfuscationAttribute;
    using GeneratedCode = System.CodeDom.Compiler.GeneratedCodeAttribute;
	
	[NORRIRA.Decoder.Framework.Text.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)37684)]
	[ComponentModel.DisplayName("CSR Channel Mode Modify")]
	[@Obfuscation(Feature="renaming", Exclude=true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class ChannelModeModify2
	{
		private static void FormatMessage(DM.L3.ChannelModeModify2 message, DT.FormatData formatData, DT.TextDecoderContext context)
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
				if (message.OptionalMode != null)
				{
					formatData.BeginIE(IeGatChannelMode.GetName(message.OptionalMode), IeGatChannelMode.GetValueText(message.OptionalMode));
					IeGatChannelMode.FormatIE(message.OptionalMode, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalConfiguration1 != null)
				{
					formatData.BeginIE(IeGatMultiRateConfiguration.GetName(message.OptionalConfiguration1), IeGatMultiRateConfiguration.GetValueText(message.OptionalConfiguration1));
					IeGatMultiRateConfiguration.FormatIE(message.OptionalConfiguration1, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalConfiguration2 != null)
				{
					formatData.BeginIE(IeRtpRedundancyConfiguration.GetName(message.OptionalConfiguration2), IeRtpRedundancyConfiguration.GetValueText(message.OptionalConfiguration2));
					IeRtpRedundancyConfiguration.FormatIE(message.OptionalConfiguration2, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalSample != null)
				{
					formatData.BeginIE(IeSampleSize.GetName(message.OptionalSample), IeSampleSize.GetValueText(message.OptionalSample));
					IeSampleSize.FormatIE(message.OptionalSample, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalAdrIp != null)
				{
					formatData.BeginIE(IeDefaultGANCIPaddress.GetName(message.OptionalAdrIp), IeDefaultGANCIPaddress.GetValueText(message.OptionalAdrIp));
					IeDefaultGANCIPaddress.FormatIE(message.OptionalAdrIp, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalRtpUdpPort != null)
				{
					formatData.BeginIE(IeRtpUdpPort.GetName(message.OptionalRtpUdpPort), IeRtpUdpPort.GetValueText(message.OptionalRtpUdpPort));
					IeRtpUdpPort.FormatIE(message.OptionalRtpUdpPort, formatData, context);
					formatData.EndIE();
				}
				if (message.OptionalRtcpUdpPort != null)
				{
					formatData.BeginIE(IeRtcpUdpPort.GetName(message.OptionalRtcpUdpPort), IeRtcpUdpPort.GetValueText(message.OptionalRtcpUdpPort));
					IeRtcpUdpPort.FormatIE(message.OptionalRtcpUdpPort, formatData, context);
					formatData.EndIE();
				}
			}
		}
		
		[@Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(DataModel.Message message, DT.FormatData formatData, DT.TextDecoderContext context)
		{
			bool isFormatted =false;
			DM.L3.ChannelModeModify2 specificMessage = message as DM.L3.ChannelModeModify2;

			if(specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				isFormatted =true;
			}
			return isFormatted;
		}
	}
}
