namespace NORRIRA.Decoder.Text.Drt
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Drt;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DRT WiMAX Pilot Scan Data v2"), MessageAttribute((MessageIdentity)29193)]
    public static class DrtWimaxPreambleScanDataVersion2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanDataVersion2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(gnga8s.qfuvok("", 45185), message.TaskId);
                formatData.AddField(gnga8s.qfuvok("", 18633), message.numberOfMeasurementDataRec);
                string index = string.Empty;
                if (message.MeasurementDataRec != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 24691), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Drt.IeWimaxMeasurementDataRec_v2 record in message.MeasurementDataRec)
                    {
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeWimaxMeasurementDataRec_v2.GetName(record), IeWimaxMeasurementDataRec_v2.GetValueText(record));
                        IeWimaxMeasurementDataRec_v2.FormatIE(record, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanDataVersion2 messageObject = message as NORRIRA.Decoder.Messages.Drt.DrtWimaxPreambleScanDataVersion2;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
