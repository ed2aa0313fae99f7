namespace NORRIRA.Decoder.Text.VIA
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.VIA;
    using StringTable = NORRIRA.Decoder.Text.GeneratedStringTable; 

    /// <summary>
    /// Message decoder for DSPM RFC Rx Tx Spy Response
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("DSPM RFC Rx Tx Spy Response")]
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)0xE01A)]
    public static class ViaDspmRfcRxTxSpyRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaDspmRfcRxTxSpyRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("VIA DSPM RFC Rx Tx Spy Response", Assembly.GetExecutingAssembly()); 
                if (formatMessage != null) 
                { 
                   formatMessage.Invoke(null, new object[] { message, formatData, context }); 
                } 
                formatData.AddField(StringTable.GetFormatStr(1816), message.SystemTime );
                formatData.AddField(StringTable.GetFormatStr(87), string.Format(StringTable.GetFormatStr(1144), message.RxPower));
                formatData.AddField(StringTable.GetFormatStr(785), message.RxPdmValue );
                formatData.AddField(StringTable.GetFormatStr(420), message.RxGainState );
                formatData.AddField(StringTable.GetFormatStr(1041), string.Format(StringTable.GetFormatStr(1144), message.TxPower));
                formatData.AddField(StringTable.GetFormatStr(1185), message.TxPdmValue );
                formatData.AddField(StringTable.GetFormatStr(341), message.TxGainValue );
                formatData.AddField(StringTable.GetFormatStr(953), message.RxDagcValue );
                string rxDagcRecordIeValue = string.Empty;
                if (message.RxDagcRecord != null)
                {
                    formatData.BeginArray(StringTable.GetFormatStr(437), string.Empty);
                    foreach(NORRIRA.Decoder.Messages.VIA.ViaDspmRfcRxTxSpyRsp.RxDagcRecordElement item in message.RxDagcRecord)
                    {
                        formatData.BeginArrayItem(rxDagcRecordIeValue);
                        formatData.AddField(StringTable.GetFormatStr(534), item.ChannelBitSelect );
                        formatData.AddField(StringTable.GetFormatStr(469), item.Gain );
                        formatData.AddField(StringTable.GetFormatStr(41), item.HwValue );
                        formatData.EndArrayItem( ); 
                    }
                    formatData.EndArray() ; 
                }

            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool tryFormat = false;
            NORRIRA.Decoder.Messages.VIA.ViaDspmRfcRxTxSpyRsp actualMessage = message as NORRIRA.Decoder.Messages.VIA.ViaDspmRfcRxTxSpyRsp;
            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);
                tryFormat = true;
            }
            return tryFormat;
        }
    }
}
