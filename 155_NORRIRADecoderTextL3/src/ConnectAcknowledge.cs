using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Connect Acknowledge")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)783)]
  public static  class  ConnectAcknowledge
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.ConnectAcknowledge message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var connectAcknowledgeMsg = (message as NORRIRA.Decoder.Messages.L3.ConnectAcknowledge);
			if(connectAcknowledgeMsg != null)
			{
				FormatMessage(connectAcknowledgeMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
