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
  /// Message Formatter for CDMA2000 Classmark Change
  /// </summary>    
  [ComponentModel.DisplayName("CDMA2000 Classmark Change")]
  [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.Cdma2000ClassmarkChange)]
  public static class Cdma2000ClassmarkChange
  {
    //-------------------------------------------------
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.Cdma2000ClassmarkChange message,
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
        formatData.BeginIE("Terminal Information", (object)IeHexString_8bit.GetValueText(message.TerminalInformation));
        IeHexString_8bit.FormatIE(message.TerminalInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Security Status", (object)IeHexString_8bit.GetValueText(message.SecurityStatus));
        IeHexString_8bit.FormatIE(message.SecurityStatus, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Band Class Information", (object)IeHexString_8bit.GetValueText(message.BandClassInformation));
        IeHexString_8bit.FormatIE(message.BandClassInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Power Class Information", (object)IeHexString_8bit.GetValueText(message.PowerClassInformation));
        IeHexString_8bit.FormatIE(message.PowerClassInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Operating Mode Information", (object)IeHexString_8bit.GetValueText(message.OperatingModeInformation));
        IeHexString_8bit.FormatIE(message.OperatingModeInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Service Option Information", (object)IeHexString_8bit.GetValueText(message.ServiceOptionInformation));
        IeHexString_8bit.FormatIE(message.ServiceOptionInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Multiplex Option Information", (object)IeHexString_8bit.GetValueText(message.MultiplexOptionInformation));
        IeHexString_8bit.FormatIE(message.MultiplexOptionInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Power Control Information", (object)IeHexString_8bit.GetValueText(message.PowerControlInformation));
        IeHexString_8bit.FormatIE(message.PowerControlInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Capability Information", (object)IeHexString_8bit.GetValueText(message.CapabilityInformation));
        IeHexString_8bit.FormatIE(message.CapabilityInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Channel Configuration Capability Information", (object)IeHexString_8bit.GetValueText(message.ChannelConfigurationCapabilityInformation));
        IeHexString_8bit.FormatIE(message.ChannelConfigurationCapabilityInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Extended Multiplex Option Information", (object)IeHexString_8bit.GetValueText(message.ExtendedMultiplexOptionInformation));
        IeHexString_8bit.FormatIE(message.ExtendedMultiplexOptionInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Band Subclass Information", (object)IeHexString_8bit.GetValueText(message.BandSubclassInformation));
        IeHexString_8bit.FormatIE(message.BandSubclassInformation, formatData, context);
        formatData.EndIE();
        formatData.BeginIE("Encryption Capablity", (object)IeHexString_8bit.GetValueText(message.EncryptionCapablity));
        IeHexString_8bit.FormatIE(message.EncryptionCapablity, formatData, context);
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
      
      if (message is NORRIRA.Decoder.Messages.L3.Cdma2000ClassmarkChange)
      {
        FormatMessage((NORRIRA.Decoder.Messages.L3.Cdma2000ClassmarkChange)message, formatData, context);
        isMessageSupported = true;
      }

      return isMessageSupported;
    }
  }
}
