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

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), DisplayName("DRT DCD Data List"), MessageAttribute((MessageIdentity)29191)]
    public static class DrtDcdData
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Drt.DrtDcdData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod(gnga8s.qfuvok("", 12415), Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField(gnga8s.qfuvok("", 59457), message.numberOfDcdData);
                string index = string.Empty;
                if (message.DcdDataList != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 37797), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Drt.IeDcdData data in message.DcdDataList)
                    {
                        formatData.BeginArrayItem(index);
                        formatData.BeginIE(IeDcdData.GetName(data), IeDcdData.GetValueText(data));
                        IeDcdData.FormatIE(data, formatData, context);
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
            NORRIRA.Decoder.Messages.Drt.DrtDcdData messageObject = message as NORRIRA.Decoder.Messages.Drt.DrtDcdData;
            if (messageObject != null)
            {
                FormatMessage(messageObject, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
