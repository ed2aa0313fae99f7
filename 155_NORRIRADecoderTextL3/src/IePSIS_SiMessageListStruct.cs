namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSIS_SiMessageListStruct
    {
        #region Static Public Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSIS_SiMessageListStruct ie, FormatData formatData, TextDecoderContext context)
        {
            string strBuf = string.Empty;
            if (ie.MessageList != null)
            {
                formatData.BeginArray("Message List", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IePSIS_SiMessageListStruct.MessageListElement IeItem in ie.MessageList)
                {
                    formatData.BeginArrayItem(strBuf);
                    formatData.AddField("SI_MESSAGE_TYPE", $"({IeItem.SI_MESSAGE_TYPE}) {MessageType_RRTable.Lookup(IeItem.SI_MESSAGE_TYPE)}");
                    formatData.AddField("Message Receive Status", $"({IeItem.MESS_REC}) {MESS_RECTable.Lookup(IeItem.MESS_REC)}");
                    if (IeItem.OptionalPART != null)
                    {
                        formatData.AddField("SIX_CHANGE_MARK", IeItem.OptionalPART.SIX_CHANGE_MARK);
                        formatData.AddField("SIX_COUNT", IeItem.OptionalPART.SIX_COUNT);

                        string strBuf2 = string.Empty;
                        if (IeItem.OptionalPART.InstanceBitmap != null)
                        {
                            formatData.BeginArray("Instance Bitmap", string.Empty);
                            foreach (byte t in IeItem.OptionalPART.InstanceBitmap)
                            {
                                strBuf2 = $"{InstanceBitmapTable.Lookup(t)}";
                                formatData.BeginArrayItem(strBuf2);
                                formatData.EndArrayItem();
                            }

                            formatData.EndArray();
                        }
                    }

                    if (IeItem.OptionalCOMPLETE != null)
                    {
                        formatData.AddField("SIX_CHANGE_MARK", IeItem.OptionalCOMPLETE.SIX_CHANGE_MARK);
                    }

                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            formatData.AddField("ADDITIONAL_MSG_TYPE", $"({ie.ADDITIONAL_MSG_TYPE}) {ADDITIONAL_MSG_TYPETable.Lookup(ie.ADDITIONAL_MSG_TYPE)}");
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSIS_SiMessageListStruct ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSIS_SiMessageListStruct ie)
        {
            return "Received SI Message List";
        }

        #endregion
    }
}
