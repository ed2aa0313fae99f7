using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Progress")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)771)]
  public static  class  Progress
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.Progress message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				formatData.BeginIE(IeProgressIndicator.GetName(message.progressIndicator), IeProgressIndicator.GetValueText(message.progressIndicator));
				NORRIRA.Decoder.Text.L3.IeProgressIndicator.FormatIE(message.progressIndicator, formatData, context);
				formatData.EndIE();

				if(message.OptionaluserUser != null)
				{
					formatData.BeginIE(IeUserUser.GetName(message.OptionaluserUser), IeUserUser.GetValueText(message.OptionaluserUser));
					NORRIRA.Decoder.Text.L3.IeUserUser.FormatIE(message.OptionaluserUser, formatData, context);
					formatData.EndIE();

				}

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var progressMsg = (message as NORRIRA.Decoder.Messages.L3.Progress);
			if(progressMsg != null)
			{
				FormatMessage(progressMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
