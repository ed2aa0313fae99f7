using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using TDT = NORRIRA.Decoder.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [Message((MessageIdentity) 2993)]
  [DisplayName("NORRIRA C/I Log")]
  public static class QualcommNorriraCILogReport
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraCILogReport message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(nameof (QualcommNorriraCILogReport), Assembly.GetExecutingAssembly());
      if (formatMessageMethod != (MethodInfo) null)
        formatMessageMethod.Invoke((object) null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.AddField("MA Length", (object) message.MA_LENGTH);
      formatData.BeginIE(IeNORRIRA_TimeslotMap.GetName(message.TS), (object) IeNORRIRA_TimeslotMap.GetValueText(message.TS));
      IeNORRIRA_TimeslotMap.FormatIE(message.TS, formatData, context);
      formatData.EndIE();
      string str = string.Empty;
      if (message.arfcnCIPairs == null)
        return;
      formatData.BeginArray("ARFCN and C/I Values", (object) string.Empty);
      foreach (NORRIRA.Decoder.Messages.Qualcomm.IeArcfnCIValue arcfnCiPair in message.arfcnCIPairs)
      {
        formatData.BeginArrayItem(str);
        formatData.BeginIE(IeArcfnCIValue.GetName(arcfnCiPair), (object) IeArcfnCIValue.GetValueText(arcfnCiPair));
        IeArcfnCIValue.FormatIE(arcfnCiPair, formatData, context);
        formatData.EndIE();
        formatData.EndArrayItem();
      }
      formatData.EndArray();
    }

    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraCILogReport ciLogReport = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommNorriraCILogReport;
      if (ciLogReport != null)
      {
        FormatMessage(ciLogReport, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
