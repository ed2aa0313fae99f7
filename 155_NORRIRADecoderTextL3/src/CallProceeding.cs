using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Call Proceeding")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)770)]
  public static  class  CallProceeding
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.CallProceeding message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				if(message.OptionalrepeatIndicator != null)
				{
					formatData.BeginIE(IeRepeatIndicator.GetName(message.OptionalrepeatIndicator), IeRepeatIndicator.GetValueText(message.OptionalrepeatIndicator));
					NORRIRA.Decoder.Text.L3.IeRepeatIndicator.FormatIE(message.OptionalrepeatIndicator, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalbearerCapability1 != null)
				{
					formatData.BeginIE("Bearer Capability 1", IeBearerCapability.GetValueText(message.OptionalbearerCapability1));
					NORRIRA.Decoder.Text.L3.IeBearerCapability.FormatIE(message.OptionalbearerCapability1, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalbearerCapability2 != null)
				{
					formatData.BeginIE("Bearer Capability 2", IeBearerCapability.GetValueText(message.OptionalbearerCapability2));
					NORRIRA.Decoder.Text.L3.IeBearerCapability.FormatIE(message.OptionalbearerCapability2, formatData, context);
					formatData.EndIE();

				}

				if(message.Optionalfacility != null)
				{
					formatData.BeginIE(IeFacility.GetName(message.Optionalfacility), IeFacility.GetValueText(message.Optionalfacility));
					NORRIRA.Decoder.Text.L3.IeFacility.FormatIE(message.Optionalfacility, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalprogressIndicator != null)
				{
					formatData.BeginIE(IeProgressIndicator.GetName(message.OptionalprogressIndicator), IeProgressIndicator.GetValueText(message.OptionalprogressIndicator));
					NORRIRA.Decoder.Text.L3.IeProgressIndicator.FormatIE(message.OptionalprogressIndicator, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalpriorityGranted != null)
				{
					formatData.BeginIE("Priority Granted", IeNasPriorityLevel.GetValueText(message.OptionalpriorityGranted));
					NORRIRA.Decoder.Text.L3.IeNasPriorityLevel.FormatIE(message.OptionalpriorityGranted, formatData, context);
					formatData.EndIE();

				}

				if(message.OptionalnetworkCallControlCapabilities != null)
				{
					formatData.BeginIE(IeNetworkCallControlCapabilities.GetName(message.OptionalnetworkCallControlCapabilities), IeNetworkCallControlCapabilities.GetValueText(message.OptionalnetworkCallControlCapabilities));
					NORRIRA.Decoder.Text.L3.IeNetworkCallControlCapabilities.FormatIE(message.OptionalnetworkCallControlCapabilities, formatData, context);
					formatData.EndIE();

				}

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var callProceedingMsg = (message as NORRIRA.Decoder.Messages.L3.CallProceeding);
			if(callProceedingMsg != null)
			{
				FormatMessage(callProceedingMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
