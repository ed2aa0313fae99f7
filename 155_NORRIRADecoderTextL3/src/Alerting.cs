using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Alerting")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)769)]
  public static  class  Alerting
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.Alerting message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				if(message.OptionalNW_TO_MS != null)
				{
					if(message.OptionalNW_TO_MS.Optionalfacility != null)
					{
						formatData.BeginIE(IeFacility.GetName(message.OptionalNW_TO_MS.Optionalfacility), IeFacility.GetValueText(message.OptionalNW_TO_MS.Optionalfacility));
						NORRIRA.Decoder.Text.L3.IeFacility.FormatIE(message.OptionalNW_TO_MS.Optionalfacility, formatData, context);
						formatData.EndIE();

					}

					if(message.OptionalNW_TO_MS.OptionalprogressIndicator != null)
					{
						formatData.BeginIE(IeProgressIndicator.GetName(message.OptionalNW_TO_MS.OptionalprogressIndicator), IeProgressIndicator.GetValueText(message.OptionalNW_TO_MS.OptionalprogressIndicator));
						NORRIRA.Decoder.Text.L3.IeProgressIndicator.FormatIE(message.OptionalNW_TO_MS.OptionalprogressIndicator, formatData, context);
						formatData.EndIE();

					}

					if(message.OptionalNW_TO_MS.OptionaluserUser != null)
					{
						formatData.BeginIE(IeUserUser.GetName(message.OptionalNW_TO_MS.OptionaluserUser), IeUserUser.GetValueText(message.OptionalNW_TO_MS.OptionaluserUser));
						NORRIRA.Decoder.Text.L3.IeUserUser.FormatIE(message.OptionalNW_TO_MS.OptionaluserUser, formatData, context);
						formatData.EndIE();

					}

				}

				if(message.OptionalMS_TO_NW != null)
				{
					if(message.OptionalMS_TO_NW.Optionalfacility != null)
					{
						formatData.BeginIE(IeFacility.GetName(message.OptionalMS_TO_NW.Optionalfacility), IeFacility.GetValueText(message.OptionalMS_TO_NW.Optionalfacility));
						NORRIRA.Decoder.Text.L3.IeFacility.FormatIE(message.OptionalMS_TO_NW.Optionalfacility, formatData, context);
						formatData.EndIE();

					}

					if(message.OptionalMS_TO_NW.OptionaluserUser != null)
					{
						formatData.BeginIE(IeUserUser.GetName(message.OptionalMS_TO_NW.OptionaluserUser), IeUserUser.GetValueText(message.OptionalMS_TO_NW.OptionaluserUser));
						NORRIRA.Decoder.Text.L3.IeUserUser.FormatIE(message.OptionalMS_TO_NW.OptionaluserUser, formatData, context);
						formatData.EndIE();

					}

					if(message.OptionalMS_TO_NW.OptionalssVersion != null)
					{
						formatData.BeginIE("SS Version", IeSsVersionIndicator.GetValueText(message.OptionalMS_TO_NW.OptionalssVersion));
						NORRIRA.Decoder.Text.L3.IeSsVersionIndicator.FormatIE(message.OptionalMS_TO_NW.OptionalssVersion, formatData, context);
						formatData.EndIE();

					}

				}

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var alertingMsg = (message as NORRIRA.Decoder.Messages.L3.Alerting);
			if(alertingMsg != null)
			{
				FormatMessage(alertingMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
