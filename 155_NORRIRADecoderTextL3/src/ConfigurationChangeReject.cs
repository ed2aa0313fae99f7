using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using ComponentModel = System.ComponentModel;
using CodeDom = System.CodeDom;
using Collections = System.Collections;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;


namespace NORRIRA.Decoder.Text.L3
{
  //=====================================================
  /// <summary>
  /// Message Formatter for Configuration Change Reject
  /// </summary>    
  [ComponentModel.DisplayName("Configuration Change Reject")]
  [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.ConfigurationChangeReject)]
  public static class ConfigurationChangeReject
  {
    //-------------------------------------------------
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ConfigurationChangeReject message,
                                      FormatData      formatData,
                                      TextDecoderContext context)
    {

      if (message.TryDecodeMessage())
      {
        
        
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.RrMessage",
                                                                            Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.BeginIE(IeRrCause.GetName(message.RrCause), (object)IeRrCause.GetValueText(message.RrCause));
        IeRrCause.FormatIE(message.RrCause, formatData, context);
        formatData.EndIE();                                                                                                                        
      }
    }
    
    //-------------------------------------------------
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(Message message, 
		                   FormatData formatData,
		                   TextDecoderContext context)
    {

      bool isMessageSupported = false;
      
      if (message is NORRIRA.Decoder.Messages.L3.ConfigurationChangeReject)
      {
        FormatMessage((NORRIRA.Decoder.Messages.L3.ConfigurationChangeReject)message, formatData, context);
        isMessageSupported = true;
      }

      return isMessageSupported;
    }
  }
}
