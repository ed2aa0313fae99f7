using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Congestion Control")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)825)]
  public static  class  CongestionControl
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.CongestionControl message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				formatData.BeginIE(IeSpareHalfOctet.GetName(message.spareHalfOctet), IeSpareHalfOctet.GetValueText(message.spareHalfOctet));
				NORRIRA.Decoder.Text.L3.IeSpareHalfOctet.FormatIE(message.spareHalfOctet, formatData, context);
				formatData.EndIE();

				formatData.BeginIE(IeCongestionLevel.GetName(message.congestionLevel), IeCongestionLevel.GetValueText(message.congestionLevel));
				NORRIRA.Decoder.Text.L3.IeCongestionLevel.FormatIE(message.congestionLevel, formatData, context);
				formatData.EndIE();

				if(message.Optionalcause != null)
				{
					formatData.BeginIE(IeCause.GetName(message.Optionalcause), IeCause.GetValueText(message.Optionalcause));
					NORRIRA.Decoder.Text.L3.IeCause.FormatIE(message.Optionalcause, formatData, context);
					formatData.EndIE();

				}

			}
}
        [Obfuscation(Feature="renaming", Exclude=true)]
         public static bool FormatMessage( NORRIRA.DataModel.Message message ,FormatData formatData, TextDecoderContext context)
     {
			bool bKnowMessage = false;
			var congestionControlMsg = (message as NORRIRA.Decoder.Messages.L3.CongestionControl);
			if(congestionControlMsg != null)
			{
				FormatMessage(congestionControlMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
