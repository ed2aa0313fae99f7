using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.Tup;
using NORRIRA.IdentityRepository;
using System.Text;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
  [DisplayName("DBG_GSM_RAM_DUMP_POWER_OFF_REQ")]
  [Message((MessageIdentity) 41654)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class DebugGsmRamDumpPowerOffReq
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.DebugGsmRamDumpPowerOffReq message, FormatData formatData, TextDecoderContext context)
    {
      if (message.TryDecodeMessage())
      {
        MethodInfo getFormatMessageMethod = TextUtility.GetFormatMessageMethod("DBG_GSM_RAM_DUMP_POWER_OFF_REQ", Assembly.GetExecutingAssembly());

        if (getFormatMessageMethod != null)
        {
          getFormatMessageMethod.Invoke((object) null, new object[3]
          {
            (object) message,
            (object) formatData,
            (object) context
          });
        }

        formatData.AddField("Baud Rate", (object) message.BaudRate);
      }
    }

    public static bool FormatMessage(
      Message message,
      FormatData formatData,
      TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Tup.DebugGsmRamDumpPowerOffReq ramDumpPowerOffReq = message as NORRIRA.Decoder.Messages.Tup.DebugGsmRamDumpPowerOffReq;

      if (ramDumpPowerOffReq != null)
      {
        DebugGsmRamDumpPowerOffReq.FormatMessage(ramDumpPowerOffReq, formatData, context);
        flag = true;
      }

      return flag;
    }
  }
}
