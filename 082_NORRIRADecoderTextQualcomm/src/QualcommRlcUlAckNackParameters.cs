using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using System.ComponentModel;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.RlcUlAckNackParameters)]
  [DisplayName("RLC UL Ack/Nack Parameters")]
  public static class QualcommRlcUlAckNackParameters
  {
    
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAckNackParameters message, FormatData formatData, TextDecoderContext context)
    {
      if (!message.TryDecodeMessage())
        return;
      MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
      if (formatMethod != null)
        formatMethod.Invoke(null, new object[3]
        {
          (object) message,
          (object) formatData,
          (object) context
        });
      formatData.AddField("UL TFI", message.UlTfi);
      formatData.AddField("FAI", message.FAI);
      formatData.AddField("SSN", message.SSN);
      formatData.AddField("CS", string.Format("{0} ({1})", message.CS, QCodingSchemeTable.Lookup(message.CS)), new object[0]);
      formatData.AddField("CV", message.CV);
      formatData.AddField("VA", message.VA);
      formatData.AddField("VS", message.VS);
      formatData.AddField("SI", message.SI);
      formatData.AddField("HU32", message.HU32);
      formatData.AddField("LU32", message.LU32);
    }
    
    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAckNackParameters message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommRlcUlAckNackParameters;
      if (message1 != null)
      {
        QualcommRlcUlAckNackParameters.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
