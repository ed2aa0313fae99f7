namespace NORRIRA.Decoder.Text.L3
{
  using System.Reflection;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework.Text;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.LlcDataBlock)]
  [System.ComponentModel.DisplayName("LLC Data Block")]
  public static class LlcDataBlock
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.LlcDataBlock message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        if (methodInfo != null)
        {
          methodInfo.Invoke(null, new object[] { message, formatData, context });
        }
          IeAbstractLlcMessage.FormatIE(message.abstractllcmessage, formatData, context);
      }
    }
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      NORRIRA.Decoder.Messages.L3.LlcDataBlock detailedMsg = message as NORRIRA.Decoder.Messages.L3.LlcDataBlock;
      if (detailedMsg != null)
      {
        FormatMessage(detailedMsg, formatData, context);
        retVal = true;
      }
      return retVal;
    }
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
  [MessageAttribute(MessageIdentity.LlcControlBlock)]
  [System.ComponentModel.DisplayName("LLC Control Block")]
  public static class LlcControlBlock
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.L3.LlcControlBlock message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        if (methodInfo != null)
        {
          methodInfo.Invoke(null, new object[] { message, formatData, context });
        }
          IeAbstractLlcMessage.FormatIE(message.abstractllcmessage, formatData, context);
      }
    }
    [System.Reflection.ObfuscationAttribute(Feature="renaming", Exclude=true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool retVal = false;
      NORRIRA.Decoder.Messages.L3.LlcControlBlock detailedMsg = message as NORRIRA.Decoder.Messages.L3.LlcControlBlock;
      if (detailedMsg != null)
      {
        FormatMessage(detailedMsg, formatData, context);
        retVal = true;
      }
      return retVal;
    }
  }
}
