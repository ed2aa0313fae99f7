using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Diagnostics;

namespace NORRIRA.Decoder.Text.Nokia
{
    [DisplayName("WCDMA Inter Cell Reselection Information")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.NOKIA_WCDMA_INTER_CELL_RESELECTION_INFORMATION)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NokiaWcdmaInterCellReselectionInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaInterCellReselectionInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo customFormatter = global::NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3ext", Assembly.GetExecutingAssembly());

                if (customFormatter != null)
                {
                    customFormatter.Invoke(null, new object[] { message, formatData, context });
                }

                formatData.AddField("MeasurementQuality", string.Format("{0} ({1})", message.MeasurementQuality, NokiaMeasurementQualityTable.Lookup(message.MeasurementQuality)));
                formatData.AddField("sIntraSearch", string.Format("{0}", Utility.FormatInvalidValue(message.sIntraSearch, ((sbyte)127), "No cell available")));
                formatData.AddField("qHyst1", message.qHyst1);
                formatData.AddField("qHyst2", string.Format("{0}", Utility.FormatInvalidValue(message.qHyst2, ((byte)127), "No cell available")));
                string name = string.Empty;
                if (message.InterCellReselectionInformation != null)
                {
					formatData.BeginArray("RecommendedUS_Cells", string.Empty);
                    foreach (var item in message.InterCellReselectionInformation)
                    {
                        formatData.BeginArrayItem(name);
                        formatData.AddField("DlUarfcn", item.DlUarfcn);
                        formatData.AddField("PrimaryScramblingCode", item.PrimaryScramblingCode);
                        formatData.AddField("qQualMin", string.Format("{0}", Utility.FormatInvalidValue(item.qQualMin, ((sbyte)127), "No cell available")));
                        formatData.AddField("qRxLevMin", string.Format("{0}", Utility.FormatInvalidValue(item.qRxLevMin, ((sbyte)127), "No cell available")));
                        formatData.AddField("qOffset1", item.qOffset1);
                        formatData.AddField("qOffset2", string.Format("{0}", Utility.FormatInvalidValue(item.qOffset2, ((sbyte)127), "No cell available")));
                        formatData.AddField("maxAllowedUlTxPower", string.Format("{0}", Utility.FormatInvalidValue(item.maxAllowedUlTxPower, ((sbyte)127), "No cell available")));
                        formatData.EndArrayItem();
                    }
					formatData.EndArray();
                }
            }
        }

        public static System.Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean retVal = false;
            NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaInterCellReselectionInformation tempMsg = message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaInterCellReselectionInformation;
            if (tempMsg != null)
            {
                FormatMessage(tempMsg, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
