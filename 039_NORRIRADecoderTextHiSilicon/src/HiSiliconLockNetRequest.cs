using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.HiSilicon
{
  using NORRIRA.DataModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.HiSilicon;
  using NORRIRA.Decoder.Framework;
  using System.Reflection;
  using NORRIRA.Decoder.Text.HiSilicon.Tables;
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("Lock Net Request")]
  [Message((MessageIdentity)65353)]
  public static class HiSiliconLockNetRequest
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLockNetRequest message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("LockNetRequest", Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((Object) null, new object[3]
        {
          (Object) message,
          (Object) formatData,
          (Object) context
        });
      string valueToFormat = string.Empty + string.Format("{0}", (object) message.Lock);
      formatData.AddField("Lock", valueToFormat);
      string str = string.Format("{0}", (object) NetLockTypeTable.Lookup(message.LockType));
      formatData.AddField("LockType", str);
      formatData.AddField("BandInd", (object) message.BandInd);
      if (message.OptionalFrequencyLock != null)
        formatData.AddField("Frequency", (object) message.OptionalFrequencyLock.Frequency);
      if (message.OptionalCellLock != null)
      {
        formatData.AddField("CellId", (object) message.OptionalCellLock.CellId);
        formatData.AddField("CellFrequency", (object) message.OptionalCellLock.CellFrequency);
      }
      if (message.OptionalBandLock != null)
      {
        formatData.AddField("FreqBegin", (object) message.OptionalBandLock.FreqBegin);
        formatData.AddField("FreqEnd", (object) message.OptionalBandLock.FreqEnd);
      }
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLockNetRequest message1 = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLockNetRequest;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.HiSilicon.HiSiliconLockNetRequest.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
