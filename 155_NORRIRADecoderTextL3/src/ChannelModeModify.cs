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
  /// Message Formatter for Channel Mode Modify
  /// </summary>    
  [ComponentModel.DisplayName("Channel Mode Modify")]
  [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.ChannelModeModify)]
  public static class ChannelModeModify
  {
    //-------------------------------------------------
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ChannelModeModify message,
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
        formatData.BeginIE(IeChannelDescription2.GetName(message.ChannelDescription), (object)IeChannelDescription2.GetValueText(message.ChannelDescription));
        IeChannelDescription2.FormatIE(message.ChannelDescription, formatData, context);
        formatData.EndIE();                    
        formatData.BeginIE(IeChannelMode.GetName(message.ChannelMode), (object)IeChannelMode.GetValueText(message.ChannelMode));
        IeChannelMode.FormatIE(message.ChannelMode, formatData, context);
        formatData.EndIE();                    
        
        // Tag: OptionalVgcsTargetModeIndication 
        
        if (message.OptionalVgcsTargetModeIndication != null)
        {
          formatData.BeginIE(IeVgcsTargetModeIndication.GetName(message.OptionalVgcsTargetModeIndication), (object)IeVgcsTargetModeIndication.GetValueText(message.OptionalVgcsTargetModeIndication));
          IeVgcsTargetModeIndication.FormatIE(message.OptionalVgcsTargetModeIndication, formatData, context);
          formatData.EndIE();                    
        }        
        
        // Tag: OptionalMultiRateConfiguration 
        
        if (message.OptionalMultiRateConfiguration != null)
        {
                        
          formatData.BeginIE("Multi-Rate Configuration", (object)IeMultiRateConfiguration.GetValueText(message.OptionalMultiRateConfiguration));
          IeMultiRateConfiguration.FormatIE(message.OptionalMultiRateConfiguration, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalVgcsCipheringParameters 
        
        if (message.OptionalVgcsCipheringParameters != null)
        {
          formatData.BeginIE(IeVgcsCipheringParameters.GetName(message.OptionalVgcsCipheringParameters), (object)IeVgcsCipheringParameters.GetValueText(message.OptionalVgcsCipheringParameters));
          IeVgcsCipheringParameters.FormatIE(message.OptionalVgcsCipheringParameters, formatData, context);
          formatData.EndIE();                    
        }                                                                                                                                                                                                                                                                                                                                    
      }
    }
    
    //-------------------------------------------------
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(Message message, 
		                   FormatData formatData,
		                   TextDecoderContext context)
    {

      bool isMessageSupported = false;
      
      if (message is NORRIRA.Decoder.Messages.L3.ChannelModeModify)
      {
        FormatMessage((NORRIRA.Decoder.Messages.L3.ChannelModeModify)message, formatData, context);
        isMessageSupported = true;
      }

      return isMessageSupported;
    }
  }
}
