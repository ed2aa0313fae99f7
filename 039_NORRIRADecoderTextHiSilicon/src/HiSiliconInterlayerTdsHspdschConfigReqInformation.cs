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
  using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("Interlayer TDS HS-PDSCH Config Information")]
  [Message((MessageIdentity)65054)]
  public static class HiSiliconInterlayerTdsHspdschConfigReqInformation
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsHspdschConfigReqInformation message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("HspdschHslSccConfig", Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((Object) null, new object[3]
        {
          (Object) message,
          (Object) formatData,
          (Object) context
        });
      formatData.AddField("NewHrnti", (object) message.NewHrnti);
      formatData.AddField("MultiCarrierNumber", (object) message.MultiCarrierNumber);
      if (message.HsdpaInfo != null)
      {
        string emptyString = string.Empty;
        formatData.BeginArray("HsdpaInfo", (object) emptyString);
        foreach (var ieHsdpaInfo in message.HsdpaInfo)
        {
          formatData.BeginArrayItem(emptyString);
          formatData.BeginIE("HsdpaInfo", (object) IeHsdpaInfo.GetValueText(ieHsdpaInfo));
          IeHsdpaInfo.FormatIE(ieHsdpaInfo, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
      formatData.AddField("PhysicalLayerCategory", (object) message.PhysicalLayerCategory);
      formatData.AddField("PowerControlGap", (object) message.PowerControlGap);
      formatData.AddField("PathlossCompensationSwitch", (object) message.PathlossCompensationSwitch);
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsHspdschConfigReqInformation message1 = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconInterlayerTdsHspdschConfigReqInformation;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.HiSilicon.HiSiliconInterlayerTdsHspdschConfigReqInformation.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
