using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using System.ComponentModel;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Modify")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)791)]
  public static  class  Modify
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.Modify message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				formatData.BeginIE(IeBearerCapability.GetName(message.bearerCapability), IeBearerCapability.GetValueText(message.bearerCapability));
				NORRIRA.Decoder.Text.L3.IeBearerCapability.FormatIE(message.bearerCapability, formatData, context);
				formatData.EndIE();

				if(message.OptionallowLayerComp != null)
				{
					formatData.BeginIE(IeLowLayerComp.GetName(message.OptionallowLayerComp), IeLowLayerComp.GetValueText(message.OptionallowLayerComp));
					NORRIRA.Decoder.Text.L3.IeLowLayerComp.FormatIE(message.OptionallowLayerComp, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalhighLayerComp != null)
				{
					formatData.BeginIE(IeHighLayerComp.GetName(message.OptionalhighLayerComp), IeHighLayerComp.GetValueText(message.OptionalhighLayerComp));
					NORRIRA.Decoder.Text.L3.IeHighLayerComp.FormatIE(message.OptionalhighLayerComp, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalreverseCallSetupDirection != null)
				{
					formatData.BeginIE(IeReverseCallSetupDirection.GetName(message.OptionalreverseCallSetupDirection), IeReverseCallSetupDirection.GetValueText(message.OptionalreverseCallSetupDirection));
					NORRIRA.Decoder.Text.L3.IeReverseCallSetupDirection.FormatIE(message.OptionalreverseCallSetupDirection, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalnetworkInitiatedServiceUpgradeIndicator != null)
				{
					formatData.BeginIE(IeNetworkInitiatedServiceUpgradeIndicator.GetName(message.OptionalnetworkInitiatedServiceUpgradeIndicator), IeNetworkInitiatedServiceUpgradeIndicator.GetValueText(message.OptionalnetworkInitiatedServiceUpgradeIndicator));
					NORRIRA.Decoder.Text.L3.IeNetworkInitiatedServiceUpgradeIndicator.FormatIE(message.OptionalnetworkInitiatedServiceUpgradeIndicator, formatData, context);
					formatData.EndIE();

				}

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var modifyMsg = (message as NORRIRA.Decoder.Messages.L3.Modify);
			if(modifyMsg != null)
			{
				FormatMessage(modifyMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
