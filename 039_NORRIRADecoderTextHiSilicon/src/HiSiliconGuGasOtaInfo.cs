using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.HiSilicon;

using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
  [DisplayName("GAS Over-the-Air Info")]
  [Message(MessageIdentity.GuGasOtaInfo)]
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class HiSiliconGuGasOtaInfo
  {
    private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.AddField("OTA Message ID", string.Format("{0}", (object) message.OtaMessageId));
      string str1;
      str1 = string.Format("{0}", (object) OtaDirectionTable.Lookup(message.OtaDirection));
      formatData.AddField("OTA Direction", str1);
      formatData.AddField("ASN Length", (object) message.AsnLength);
      StringBuilder stringBuilder = new StringBuilder();
      if (message.AsnContents != null)
      {
        foreach (byte num in message.AsnContents)
          stringBuilder.Append(string.Format("{0:D2} ", (object) num));
      }
      string indexString = stringBuilder.ToString();
      if (message.AsnContents == null)
        return;
      formatData.BeginArray("Asn Contents   ", (object) indexString);
      formatData.EndArray();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo messageTyped = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaInfo;
      bool flag = false;
      if (messageTyped != null)
      {
        HiSiliconGuGasOtaInfo.FormatMessage(messageTyped, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
