using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Release Complete")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)810)]
  public static  class  ReleaseComplete
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.ReleaseComplete message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				if(message.OptionalNW_TO_MS != null)
				{
					if(message.OptionalNW_TO_MS.Optionalcause != null)
					{
						formatData.BeginIE(IeCause.GetName(message.OptionalNW_TO_MS.Optionalcause), IeCause.GetValueText(message.OptionalNW_TO_MS.Optionalcause));
						NORRIRA.Decoder.Text.L3.IeCause.FormatIE(message.OptionalNW_TO_MS.Optionalcause, formatData, context);
						formatData.EndIE();

					}

					if(message.OptionalNW_TO_MS.Optionalfacility != null)
					{
						formatData.BeginIE(IeFacility.GetName(message.OptionalNW_TO_MS.Optionalfacility), IeFacility.GetValueText(message.OptionalNW_TO_MS.Optionalfacility));
						NORRIRA.Decoder.Text.L3.IeFacility.FormatIE(message.OptionalNW_TO_MS.Optionalfacility, formatData, context);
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
					if(message.OptionalMS_TO_NW.Optionalcause != null)
					{
						formatData.BeginIE(IeCause.GetName(message.OptionalMS_TO_NW.Optionalcause), IeCause.GetValueText(message.OptionalMS_TO_NW.Optionalcause));
						NORRIRA.Decoder.Text.L3.IeCause.FormatIE(message.OptionalMS_TO_NW.Optionalcause, formatData, context);
						formatData.EndIE();

					}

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
			var releaseCompleteMsg = (message as NORRIRA.Decoder.Messages.L3.ReleaseComplete);
			if(releaseCompleteMsg != null)
			{
				FormatMessage(releaseCompleteMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
