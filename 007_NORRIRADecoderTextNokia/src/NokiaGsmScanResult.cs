using System;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.Nokia
{
    [Message(MessageIdentity.gsmScanResult)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("GSM Scan Result")]
    public static class NokiaGsmScanResult
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method15 = TextUtility.GetFormatMessageMethod(typeof(NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult).Namespace, Assembly.GetExecutingAssembly());
                if (null != method15)
                    method15.Invoke(null, new Object[] { message, formatData, context });
                formatData.AddField("Band", message.band);
                formatData.AddField("Number of Results", message.NrOfResults);
                String cap332 = String.Empty;
                if (null != message.ScannedCarrierData_ARRAY)
                {
                    formatData.BeginArray("Scanned Carrier Data", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.Nokia.IeScannedCarrierDataBlock item in message.ScannedCarrierData_ARRAY)
                    {
                        formatData.BeginArrayItem(cap332);
                        formatData.BeginIE(IeScannedCarrierDataBlock.GetName(item), IeScannedCarrierDataBlock.GetValueText(item));
                        IeScannedCarrierDataBlock.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean isKnownMessage = false;
            var nokiaMessage = message as NORRIRA.Decoder.Messages.Nokia.NokiaGsmScanResult;
            if (null != nokiaMessage)
            {
                FormatMessage(nokiaMessage, formatData, context);
                isKnownMessage = true;
            }
            return isKnownMessage;
        }
    }
}
