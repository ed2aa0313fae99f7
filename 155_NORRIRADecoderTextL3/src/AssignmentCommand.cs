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
  /// Message Formatter for Assignment Command
  /// </summary>    
  [ComponentModel.DisplayName("Assignment Command")]
  [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.AssignmentCommand)]
  public static class AssignmentCommand
  {
    //-------------------------------------------------
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.AssignmentCommand message,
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
        formatData.BeginIE("Description of the first channel, after time", (object)IeChannelDescription2.GetValueText(message.DescFirstChannelAfterTime));
        IeChannelDescription2.FormatIE(message.DescFirstChannelAfterTime, formatData, context);
        formatData.EndIE();
        formatData.BeginIE(IePowerCommand.GetName(message.PowerCommand), (object)IePowerCommand.GetValueText(message.PowerCommand));
        IePowerCommand.FormatIE(message.PowerCommand, formatData, context);
        formatData.EndIE();
        
        // Tag: OptionalFrequencyListAfterTime 
        
        if (message.OptionalFrequencyListAfterTime != null)
        {
                        
          formatData.BeginIE("Frequency list, after time", (object)IeFrequencyList.GetValueText(message.OptionalFrequencyListAfterTime));
          IeFrequencyList.FormatIE(message.OptionalFrequencyListAfterTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalCellChannelDescription 
        
        if (message.OptionalCellChannelDescription != null)
        {
          formatData.BeginIE(IeCellChannelDescription.GetName(message.OptionalCellChannelDescription), (object)IeCellChannelDescription.GetValueText(message.OptionalCellChannelDescription));
          IeCellChannelDescription.FormatIE(message.OptionalCellChannelDescription, formatData, context);
          formatData.EndIE();                    
        }        
        
        // Tag: OptionalMultislotConfiguration 
        
        if (message.OptionalMultislotConfiguration != null)
        {
                        
          formatData.BeginIE("Description of the multislot configuration", (object)IeMultislotAllocation.GetValueText(message.OptionalMultislotConfiguration));
          IeMultislotAllocation.FormatIE(message.OptionalMultislotConfiguration, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet1 
        
        if (message.OptionalModeOfChannelSet1 != null)
        {
                        
          formatData.BeginIE("Mode of the first channel (channel set 1)", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet1));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet1, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet2 
        
        if (message.OptionalModeOfChannelSet2 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 2", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet2));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet2, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet3 
        
        if (message.OptionalModeOfChannelSet3 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 3", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet3));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet3, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet4 
        
        if (message.OptionalModeOfChannelSet4 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 4", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet4));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet4, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet5 
        
        if (message.OptionalModeOfChannelSet5 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 5", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet5));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet5, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet6 
        
        if (message.OptionalModeOfChannelSet6 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 6", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet6));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet6, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet7 
        
        if (message.OptionalModeOfChannelSet7 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 7", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet7));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet7, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfChannelSet8 
        
        if (message.OptionalModeOfChannelSet8 != null)
        {
                        
          formatData.BeginIE("Mode of channel set 8", (object)IeChannelMode.GetValueText(message.OptionalModeOfChannelSet8));
          IeChannelMode.FormatIE(message.OptionalModeOfChannelSet8, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalSecondChannelDescriptionAfterTime 
        
        if (message.OptionalSecondChannelDescriptionAfterTime != null)
        {
                        
          formatData.BeginIE("Description of the second channel, after time", (object)IeChannelDescription.GetValueText(message.OptionalSecondChannelDescriptionAfterTime));
          IeChannelDescription.FormatIE(message.OptionalSecondChannelDescriptionAfterTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalModeOfSecondChannel 
        
        if (message.OptionalModeOfSecondChannel != null)
        {
                        
          formatData.BeginIE("Mode of the second channel", (object)IeChannelMode2.GetValueText(message.OptionalModeOfSecondChannel));
          IeChannelMode2.FormatIE(message.OptionalModeOfSecondChannel, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalMobileAllocationAfterTime 
        
        if (message.OptionalMobileAllocationAfterTime != null)
        {
                        
          formatData.BeginIE("Mobile allocation, after time", (object)IeMobileAllocation.GetValueText(message.OptionalMobileAllocationAfterTime));
          IeMobileAllocation.FormatIE(message.OptionalMobileAllocationAfterTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalStartingTime 
        
        if (message.OptionalStartingTime != null)
        {
          formatData.BeginIE(IeStartingTime.GetName(message.OptionalStartingTime), (object)IeStartingTime.GetValueText(message.OptionalStartingTime));
          IeStartingTime.FormatIE(message.OptionalStartingTime, formatData, context);
          formatData.EndIE();                    
        }        
        
        // Tag: OptionalFrequencyListBeforeTime 
        
        if (message.OptionalFrequencyListBeforeTime != null)
        {
                        
          formatData.BeginIE("Frequency list, before time", (object)IeFrequencyList.GetValueText(message.OptionalFrequencyListBeforeTime));
          IeFrequencyList.FormatIE(message.OptionalFrequencyListBeforeTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalFirstChannelDescriptionBeforeTime 
        
        if (message.OptionalFirstChannelDescriptionBeforeTime != null)
        {
                        
          formatData.BeginIE("Description of the first channel, before time", (object)IeChannelDescription2.GetValueText(message.OptionalFirstChannelDescriptionBeforeTime));
          IeChannelDescription2.FormatIE(message.OptionalFirstChannelDescriptionBeforeTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalSecondChannelDescriptionBeforeTime 
        
        if (message.OptionalSecondChannelDescriptionBeforeTime != null)
        {
                        
          formatData.BeginIE("Description of the second channel, before time", (object)IeChannelDescription.GetValueText(message.OptionalSecondChannelDescriptionBeforeTime));
          IeChannelDescription.FormatIE(message.OptionalSecondChannelDescriptionBeforeTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalFrequencyChannelSequenceBeforeTime 
        
        if (message.OptionalFrequencyChannelSequenceBeforeTime != null)
        {
                        
          formatData.BeginIE("Frequency channel sequence, before time", (object)IeFrequencyChannelSequence.GetValueText(message.OptionalFrequencyChannelSequenceBeforeTime));
          IeFrequencyChannelSequence.FormatIE(message.OptionalFrequencyChannelSequenceBeforeTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalMobileAllocationBeforeTime 
        
        if (message.OptionalMobileAllocationBeforeTime != null)
        {
                        
          formatData.BeginIE("Mobile allocation, before time", (object)IeMobileAllocation.GetValueText(message.OptionalMobileAllocationBeforeTime));
          IeMobileAllocation.FormatIE(message.OptionalMobileAllocationBeforeTime, formatData, context);
          formatData.EndIE();
        }        
        
        // Tag: OptionalCipherModeSetting 
        
        if (message.OptionalCipherModeSetting != null)
        {
          formatData.BeginIE(IeCipherModeSetting.GetName(message.OptionalCipherModeSetting), (object)IeCipherModeSetting.GetValueText(message.OptionalCipherModeSetting));
          IeCipherModeSetting.FormatIE(message.OptionalCipherModeSetting, formatData, context);
          formatData.EndIE();                    
        }        
        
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
      
      if (message is NORRIRA.Decoder.Messages.L3.AssignmentCommand)
      {
        FormatMessage((NORRIRA.Decoder.Messages.L3.AssignmentCommand)message, formatData, context);
        isMessageSupported = true;
      }

      return isMessageSupported;
    }
  }
}
