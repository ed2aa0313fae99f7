using System;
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
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(MessageIdentity.QGSM_3G_Dedicated_Measurement)]
  [DisplayName("GSM 3G Dedicated Measurement")]
  public static class QualcommGsmDedicated3GMeasurement
  {

    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicated3GMeasurement message, FormatData formatData, TextDecoderContext context)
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
      formatData.AddField("Num Neighbors", message.NumCells);
      if (message.NeighborMeasurements != null)
      {
        formatData.BeginArray("Neighbors", string.Empty);
        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicated3GMeasurement.NeighborMeasurementsElement neighborMeasurement in message.NeighborMeasurements)
        {
          formatData.BeginArrayItem(string.Empty);
          formatData.AddField("Cell Index", neighborMeasurement.CellIndex);
          string str = string.Empty;
          if ((int) neighborMeasurement.Uarfcn == (int) ushort.MaxValue || (int) neighborMeasurement.Uarfcn == 0)
            str = "Unknown";
          else
            str = string.Format("{0}", (object) neighborMeasurement.Uarfcn);
          formatData.AddField("UARFCN", str, new object[0]);
          formatData.AddField("Primary Scrambling Code", string.Format("{0}", (object) (neighborMeasurement.ScramblingCode / 16)), new object[0]);
          formatData.AddField("Diversity", neighborMeasurement.Diversity);
          formatData.AddField("PN Pos", neighborMeasurement.PN_Pos);
          formatData.AddField("Rssi", neighborMeasurement.Rssi);
          string text = string.Empty;
          if ((int) neighborMeasurement.RscpOrEcNo == 0)
            text = string.Format("RSCP {0}", (object) neighborMeasurement.Energy);
          else
            text = string.Format("EcNo {0}", (object) neighborMeasurement.Energy);
          formatData.AddField("Energy", text, new object[0]);
          formatData.AddField("Expires", neighborMeasurement.Expires);
          formatData.AddField("IsRssiValid", string.Format("{0} ({1})", (object) neighborMeasurement.IsRssiValid, (object) Q_Ded3G_IsRssiValidTable.Lookup(neighborMeasurement.IsRssiValid)), new object[0]);
          formatData.AddField("RscpOrEcNo", string.Format("{0} ({1})", (object) neighborMeasurement.RscpOrEcNo, (object) Q_Ded3G_RscpOrEcNoTable.Lookup(neighborMeasurement.RscpOrEcNo)), new object[0]);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
    {
      bool flag = false;
      NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicated3GMeasurement message1 = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicated3GMeasurement;
      if (message1 != null)
      {
        QualcommGsmDedicated3GMeasurement.FormatMessage(message1, formatData, context);
        flag = true;
      }
      return flag;
    }
  }
}
