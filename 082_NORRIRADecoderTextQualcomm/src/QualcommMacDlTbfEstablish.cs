using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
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
  [DisplayName("MAC DL TBF Establish")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.MacDlTbfEstablish)]
  public static class QualcommMacDlTbfEstablish
  {
    
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfEstablish message, FormatData formatData, TextDecoderContext context)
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
      formatData.AddField("DL TFI", message.DlTfi);
      formatData.AddField("RLC Mode", string.Format("{0} ({1})", message.RlcMode, RlcMode_tableTable.Lookup(message.RlcMode)), new object[0]);
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfEstablish message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfEstablish;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.Qualcomm.QualcommMacDlTbfEstablish.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
