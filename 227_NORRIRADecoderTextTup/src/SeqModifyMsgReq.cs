namespace NORRIRA.Decoder.Text.Tup
{ 
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.Contracts;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.IdentityRepository;

    [Message(MessageIdentity.TUP_SEQ_MODIFY_MSG_REQ)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("SEQ_MODIFY_MSG_REQ")]
    public static class SeqModifyMsgReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqModifyMsgReq message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(RuntimeProperties.Id, Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("ReadNextOp", message.ReadNextOp);
                formatData.AddField("GotoIndex", message.GotoIndex);
                formatData.AddField("SignallingLayer", message.SignallingLayer);
                formatData.AddField("TupDirection", message.TupDirection);
                formatData.AddField("MatchBitmapSize", message.MatchBitmapSize);
                if ((message.MatchBitmapMask != null))
                {
                    formatData.BeginArray("MatchBitmapMask", string.Empty);
                    foreach (byte element in message.MatchBitmapMask)
                    {
                        byte item = element;
                        string itemValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if ((message.MatchBitmapValue != null))
                {
                    formatData.BeginArray("MatchBitmapValue", string.Empty);
                    foreach (byte element in message.MatchBitmapValue)
                    {
                        byte item = element;
                        string itemValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("ModifyBitmapSize", message.ModifyBitmapSize);
                if ((message.ModifyBitmapMask != null))
                {
                    formatData.BeginArray("ModifyBitmapMask", string.Empty);
                    foreach (byte element in message.ModifyBitmapMask)
                    {
                        byte item = element;
                        string itemValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                if ((message.ModifyBitmapValue != null))
                {
                    formatData.BeginArray("ModifyBitmapValue", string.Empty);
                    foreach (byte element in message.ModifyBitmapValue)
                    {
                        byte item = element;
                        string itemValue = string.Format("{0}", item);
                        formatData.BeginArrayItem(itemValue);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;
            NORRIRA.Decoder.Messages.Tup.SeqModifyMsgReq tupMessage = message as NORRIRA.Decoder.Messages.Tup.SeqModifyMsgReq;
            if ((tupMessage != null))
            {
                FormatMessage(tupMessage, formatData, context);
                formatted = true;
            }
            return formatted;
        }
    }
}
