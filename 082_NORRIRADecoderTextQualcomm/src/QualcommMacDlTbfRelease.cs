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
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.MacDlTbfRelease)]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [DisplayName("MAC DL TBF Release")]
  public static class QualcommMacDlTbfRelease
  {
    
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfRelease message, FormatData formatData, TextDecoderContext context)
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
      formatData.AddField("Release Cause", string.Format("{0} ({1})", message.ReleaseCause, ReleaseCause_tableTable.Lookup(message.ReleaseCause)), new object[0]);
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfRelease message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommMacDlTbfRelease;
      if (message1 != null)
      {
        NORRIRA.Decoder.Text.Qualcomm.QualcommMacDlTbfRelease.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
