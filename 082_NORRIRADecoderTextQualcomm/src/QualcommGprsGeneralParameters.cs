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
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QGPRS_GeneralParameters)]
  [DisplayName("GPRS General Parameters")]
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class QualcommGprsGeneralParameters
  {
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGeneralParameters message, FormatData formatData, TextDecoderContext context)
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
      formatData.AddField("SPGC_CCCH_Supported", message.SPGC_CCCH_Supported);
      formatData.AddField("PriorityAccessThr", string.Format("{0} ({1})", message.PriorityAccessThr, QualcommPriorityAccessThrTable.Lookup(message.PriorityAccessThr)), new object[0]);
      formatData.AddField("Network Control Order", message.NetworkControlOrder);
      formatData.AddField("RoutingAreaCode", string.Format("0x{0:X2}", message.RoutingAreaCode), new object[0]);
      formatData.AddField("SGSNR", string.Format("{0} ({1})", message.SGSNR, NORRIRA.Decoder.Text.L3.Tables.SGSNRTable.Lookup((uint) message.SGSNR)), new object[0]);
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGeneralParameters message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGprsGeneralParameters;
      if (message1 != null)
      {
        QualcommGprsGeneralParameters.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
