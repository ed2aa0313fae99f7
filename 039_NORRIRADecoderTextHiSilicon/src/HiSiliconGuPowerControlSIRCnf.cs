using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.HiSilicon;

using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
  [DisplayName("GU Power Control SIR Response")]
  [Message(MessageIdentity.GuPowerControlSIRCnf)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class HiSiliconGuPowerControlSIRCnf
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRCnf message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      string str;
      if (formatMessageMethod != (MethodInfo) null)
      {
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      }
      str = string.Format("{0}", (object) ErrorCodeTable.Lookup(message.ErrorCode));
      formatData.AddField("Error Code", str);
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRCnf messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuPowerControlSIRCnf;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconGuPowerControlSIRCnf.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
