using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Retrieve Reject")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)798)]
  public static  class  RetrieveReject
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.RetrieveReject message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				formatData.BeginIE(IeCause.GetName(message.cause), IeCause.GetValueText(message.cause));
				NORRIRA.Decoder.Text.L3.IeCause.FormatIE(message.cause, formatData, context);
				formatData.EndIE();

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var retrieveRejectMsg = (message as NORRIRA.Decoder.Messages.L3.RetrieveReject);
			if(retrieveRejectMsg != null)
			{
				FormatMessage(retrieveRejectMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
