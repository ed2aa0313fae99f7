using System;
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
  /// Message Formatter for Error Unknown SCH Report
  /// </summary>    
  [ComponentModel.DisplayName("Undecoded Synchronization Information Message")]
  [CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.ErrorUnknownSchReport)]
  public static class ErrorUnknownSchReport
  {
    //-------------------------------------------------
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport message,
                                      FormatData      formatData,
                                      TextDecoderContext context)
    {

      if (message.TryDecodeMessage())
      {
        
        
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message",
                                                                            Assembly.GetExecutingAssembly());
        if (formatMessageMethod != null)
        {
          formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
        }
        formatData.BeginIE("Possible message: Synchronization Channel Information", (object)IeDummyIE.GetValueText(message.possibleMessage));
        IeDummyIE.FormatIE(message.possibleMessage, formatData, context);
        formatData.EndIE();                                                                                                                        
      }
    }
    
    //---------------------------------------------------------------
    /// <summary>
    /// Get Additional Info text for Error Unknown SCH Report
    /// </summary>
    public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport message)
    {
      if (message.TryDecodeMessage())
      {
        String retVal = String.Empty;
        if (message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber, 0) != 0)
        {
          retVal = String.Format("ARFCN {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.MessageChannelNumber,0));

        }
        return retVal;
      }
      else
      {
        return string.Empty;
      }
    }
    
    //-------------------------------------------------
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(Message message, 
		                   FormatData formatData,
		                   TextDecoderContext context)
    {

      bool isMessageSupported = false;
      
      if (message is NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport)
      {
        FormatMessage((NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport)message, formatData, context);
        isMessageSupported = true;
      }

      return isMessageSupported;
    }
    
    //-------------------------------------------------
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    public static string GetAdditionalInfoText(Message message)
    {
      string retVal = string.Empty;

      
      if (message is NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport)
      {
        retVal = GetAdditionalInfoText((NORRIRA.Decoder.Messages.L3.ErrorUnknownSchReport)message);
      }

      return retVal;
    }
    
    //-------------------------------------------------
    public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler( )
    {
      return new GetAdditionalInfoTextHandler(ErrorUnknownSchReport.GetAdditionalInfoText);        
    }
    
  }
}
