namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.ComponentModel;
  using System.Reflection;
  using System.Resources;
  using System.Text;
  using NORRIRA.DataModel;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.MessageIdentification;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.IdentityRepository;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

  [Message(MessageIdentity.RrcSystemInformationBlock21)]
  [DisplayName("System Information Message (SIB 21)")]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Obfuscation(Feature = "renaming", Exclude = true)]
  public static class RrcSystemInformationBlock21
  {
    private static void FormatMessage(Messages.L3.RrcSystemInformationBlock21 message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message", Assembly.GetExecutingAssembly());
        bool flag = formatMessageMethod != null;
        if (flag)
        {
          formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
        }
        IeSysInfoType21.FormatIE(message.contents, formatData, context);
      }
    }

    public static string GetAdditionalInfoText(this Messages.L3.RrcSystemInformationBlock21 message)
    {
      bool flag = message.TryDecodeMessage();
      if (flag)
      {
        string text = string.Empty;
        bool flag2 = message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0u) != 0u;
        if (flag2)
        {
          text = string.Format("SC: {0}", message.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, 0u));
        }
        return text;
      }
      return string.Empty;
    }

    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool result = false;
      Messages.L3.RrcSystemInformationBlock21 rrcSystemInformationBlock = message as Messages.L3.RrcSystemInformationBlock21;
      bool flag = rrcSystemInformationBlock != null;
      if (flag)
      {
        RrcSystemInformationBlock21.FormatMessage(rrcSystemInformationBlock, formatData, context);
        result = true;
      }
      return result;
    }

    [Obfuscation(Feature = "renaming", Exclude = true)]
    public static string GetAdditionalInfoText(Message message)
    {
      string result = string.Empty;
      Messages.L3.RrcSystemInformationBlock21 rrcSystemInformationBlock = message as Messages.L3.RrcSystemInformationBlock21;
      bool flag = rrcSystemInformationBlock != null;
      if (flag)
      {
        result = RrcSystemInformationBlock21.GetAdditionalInfoText(rrcSystemInformationBlock);
      }
      return result;
    }

    public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
    {
      return new GetAdditionalInfoTextHandler(RrcSystemInformationBlock21.GetAdditionalInfoText);
    }
  }
}
