namespace NORRIRA.Decoder.Text.Qualcomm
{
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3Eps;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;
    
    [Message(MessageIdentity.QualcommRlpTxFrames)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RLP TX Frames")]
    public static class QualcommRlpTxFrames
    {
        private static void FormatMessage(
            Messages.Qualcomm.QualcommRlpTxFrames message,
            FormatData formatData,
            TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod((string) null, Assembly.GetExecutingAssembly());
                if (methodInfo != (MethodInfo) null)
                    methodInfo.Invoke((object) null, new object[3]
                    {
            (object) (Messages.Qualcomm.QualcommRlpTxFrames) message,
            (object) formatData,
            (object) context
                    });

                formatData.AddField("SERVICE_ID", (object) message.SERVICE_ID);
                formatData.AddField("COUNT", (object) message.COUNT);
                string itemName = string.Empty;
                if (message.RlpFramesArray != null)
                {
                    formatData.BeginArray("RLP_FRAMES", (object) string.Empty);
                    foreach (Messages.Qualcomm.IeRlpFramesEx rlpFrames in message.RlpFramesArray)
                    {
                        formatData.BeginArrayItem(itemName);
                        formatData.BeginIE(IeRlpFramesEx.GetName(rlpFrames), (object) IeRlpFramesEx.GetValueText(rlpFrames));
                        IeRlpFramesEx.FormatIE(rlpFrames, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData , TextDecoderContext context)
        {
            bool flag = false;
            Messages.Qualcomm.QualcommRlpTxFrames qualcommRlpTxFrames = message as Messages.Qualcomm.QualcommRlpTxFrames;
            if (qualcommRlpTxFrames != null)
            {
                FormatMessage(qualcommRlpTxFrames, formatData, context);
                flag = true;
            }
            return flag;
        }
    }
}
