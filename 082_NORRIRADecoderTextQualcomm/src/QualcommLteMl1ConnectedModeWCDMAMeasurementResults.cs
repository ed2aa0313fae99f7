/// Warning: Generated code - do not modify

using System;
using System.Text;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Message(0xaa98)]
[DisplayName("ML1 Connected mode WCDMA measurement Results")]
public static class QualcommLteMl1ConnectedModeWCDMAMeasurementResults
{
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ConnectedModeWCDMAMeasurementResults message,
        FormatData formatData, TextDecoderContext context)
    {
        if (message.TryDecodeMessage())
        {
            var messageFormatter = TextUtility.GetFormatMessageMethod(@"FormatMessage", Assembly.GetExecutingAssembly());
            if (messageFormatter != null)
            {
                messageFormatter.Invoke(null, new object[] { message, formatData, context });
            }
            formatData.AddField("Version", message.Version);
            formatData.AddField("UARFCN", message.Uarfcn);
            formatData.AddField("Num Cells", message.NumCells);
            if ((message.WcdmaCells != null))
            {
                formatData.BeginArray("WCDMA Cells", string.Empty);
                foreach (var wcdmaCellsElement in message.WcdmaCells)
                {
                    formatData.BeginArrayItem(string.Empty);
                    formatData.AddField("PN Pos", wcdmaCellsElement.PnPos);
                    formatData.AddField("PSC", wcdmaCellsElement.Psc);
                    formatData.AddField("CPICH RSSI (x2 dBm)", string.Format(@"-{0}", (wcdmaCellsElement.CpichRssix2dBm / 2.0)));
                    formatData.AddField("CPICH RSCP (x2 dBm)", string.Format(@"-{0}", (wcdmaCellsElement.CpichRscpx2dBm / 2.0)));
                    formatData.AddField("CPICH Ec/No (x2 dB)", string.Format(@"-{0}", (wcdmaCellsElement.CpichEcNox2dBm / 2.0)));
                    formatData.AddField("Filtered CPICH RSCP", wcdmaCellsElement.FilteredCpichRscp);
                    formatData.AddField("Filtered CPICH Ec/No", wcdmaCellsElement.FilteredCpichEcNo);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
    }
    
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
        var decoded = false;
        var specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1ConnectedModeWCDMAMeasurementResults;
        if (specificMessage != null)
        {
            FormatMessage(specificMessage, formatData, context);
            decoded = true;
        }
        return decoded;
    }
}
}
