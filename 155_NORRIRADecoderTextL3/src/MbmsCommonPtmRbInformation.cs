using System;
using System.Text;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using DecoderMessages = NORRIRA.Decoder.Messages;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary>
  /// wcdmaRrc/L3/Message: MBMS Common PTMRB Information
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [System.ComponentModel.DisplayName("MBMS Common PTMRB Information")]
  [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
  [MessageAttribute(MessageIdentity.L3MbmsCommonPtmRbInformation)]
  public static class MbmsCommonPtmRbInformation
  {
    static void FormatMessage(DecoderMessages.L3.MbmsCommonPtmRbInformation message,
                              FormatData formatData,
                              TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        // Optionally call FormatMessage in base type
        MethodInfo baseMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcMcchMessage", Assembly.GetExecutingAssembly());
        if (baseMethod != null)
        {
          baseMethod.Invoke(null, new Object[3] { message, formatData, context });
        }

        // wcdmaRrc/L3/Message: MBMSCommonPTMRBInformation_r6
        formatData.BeginIE("mbms-CommonRBInformationList", IeMBMS_CommonRBInformationList_r6.GetValueText(message.mbms_CommonRBInformationList));
        IeMBMS_CommonRBInformationList_r6.FormatIE(message.mbms_CommonRBInformationList, formatData, context);
        formatData.EndIE();

        formatData.BeginIE("mbms-TranspChInfoForEachTrCh", IeMBMS_TranspChInfoForEachTrCh_r6.GetValueText(message.mbms_TranspChInfoForEachTrCh));
        IeMBMS_TranspChInfoForEachTrCh_r6.FormatIE(message.mbms_TranspChInfoForEachTrCh, formatData, context);
        formatData.EndIE();

        if (message.Optionalmbms_TranspChInfoForEachCCTrCh != null)
        {
          formatData.BeginIE("mbms-TranspChInfoForEachCCTrCh", IeMBMS_TranspChInfoForEachCCTrCh_r6.GetValueText(message.Optionalmbms_TranspChInfoForEachCCTrCh));
          IeMBMS_TranspChInfoForEachCCTrCh_r6.FormatIE(message.Optionalmbms_TranspChInfoForEachCCTrCh, formatData, context);
          formatData.EndIE();
        }

        formatData.BeginIE("mbms-PhyChInformationList", IeMBMS_PhyChInformationList_r6.GetValueText(message.mbms_PhyChInformationList));
        IeMBMS_PhyChInformationList_r6.FormatIE(message.mbms_PhyChInformationList, formatData, context);
        formatData.EndIE();

        if (message.Optionalv770NonCriticalExtensions != null)
        {
          formatData.BeginIE("mbmsCommonPTMRBInformation-v770ext", IeMBMSCommonPTMRBInformation_v770ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.mbmsCommonPTMRBInformation_v770ext));
          IeMBMSCommonPTMRBInformation_v770ext_IEs.FormatIE(message.Optionalv770NonCriticalExtensions.mbmsCommonPTMRBInformation_v770ext, formatData, context);
          formatData.EndIE();

          if (message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions != null)
          {
            formatData.BeginIE("mbmsCommonPTMRBInformation-v780ext", IeMBMSCommonPTMRBInformation_v780ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.mbmsCommonPTMRBInformation_v780ext));
            IeMBMSCommonPTMRBInformation_v780ext_IEs.FormatIE(message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.mbmsCommonPTMRBInformation_v780ext, formatData, context);
            formatData.EndIE();

            if (message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
            {
              formatData.BeginIE("mbmsCommonPTMRBInformation-v860ext", IeMBMSCommonPTMRBInformation_v860ext_IEs.GetValueText(message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.mbmsCommonPTMRBInformation_v860ext));
              IeMBMSCommonPTMRBInformation_v860ext_IEs.FormatIE(message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.mbmsCommonPTMRBInformation_v860ext, formatData, context);
              formatData.EndIE();

              if (message.Optionalv770NonCriticalExtensions.Optionalv780NonCriticalExtensions.Optionalv860NonCriticalExtensions.OptionalnonCriticalExtensions != null) { } // nonCriticalExtensions is ignored (empty sequence)

            }
          }
        }

      } // if (message.TryDecodeMessage())
    } // FormatMessage()

    #region Interface ITextMessage

    /// <summary>
    /// Attempts to format a MbmsCommonPtmRbInformation as text.
    /// </summary>
    /// <param name="message">The Message to decode.</param>
    /// <param name="formatData">The FormatData to use when decoding.</param>
    /// <param name="context">The context used when decoding the message. The TextDecodeContext is created 
    /// by the TextDecoder at beginning of text decoding.</param>
    /// <returns>True if the message was a MbmsCommonPtmRbInformation and it was formatted; false otherwise.</returns>
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool success = false;

      DecoderMessages.L3.MbmsCommonPtmRbInformation instance = (message as DecoderMessages.L3.MbmsCommonPtmRbInformation);
      if (instance != null)
      {
        FormatMessage(instance, formatData, context);
        success = true;
      }

      return success;
    }

    #endregion
  } // MbmsCommonPtmRbInformation
} // NORRIRA.Decoder.Text.L3
