using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
namespace  NORRIRA.Decoder.Text.L3
{ [GeneratedCode("EMPSL","2.0 (C#.NET)")]
[DisplayName("Facility")]
[Obfuscation(Feature="renaming", Exclude=true)]
[Message((MessageIdentity)826)]
  public static  class  Facility
    {
    private  static void FormatMessage( NORRIRA.Decoder.Messages.L3.Facility message, FormatData formatData, TextDecoderContext context)
    { 
			if(message.TryDecodeMessage())
			{
				MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CcMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(formatMessage != null)  formatMessage.Invoke(null, new object[] { message, formatData ,context });

				formatData.BeginIE(IeFacility.GetName(message.facility), IeFacility.GetValueText(message.facility));
				NORRIRA.Decoder.Text.L3.IeFacility.FormatIE(message.facility, formatData, context);
				formatData.EndIE();

				if(message.OptionalMS_TO_NW != null)
				{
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
			var FacilityMsg = (message as NORRIRA.Decoder.Messages.L3.Facility);
			if(FacilityMsg != null)
			{
				FormatMessage(FacilityMsg,formatData,  context);
				bKnowMessage = true;
			}
			return bKnowMessage;
      }
    }
}
