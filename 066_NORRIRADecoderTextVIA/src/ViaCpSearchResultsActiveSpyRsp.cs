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
    /// Message decoder for CP Search Results Active Spy Response
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("CP Search Results Active Spy Response")]
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)0xE004)]
    public static class ViaCpSearchResultsActiveSpyRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpSearchResultsActiveSpyRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("VIA CP Search Results Active Spy Response", Assembly.GetExecutingAssembly()); 
                if (formatMessage != null) 
                { 
                   formatMessage.Invoke(null, new object[] { message, formatData, context }); 
                } 
                string activeDataIeValue = string.Empty;
                string candidateDataIeValue = string.Empty;
                string neighbourDataIeValue = string.Empty;
                string optionalSystemIeValue = string.Empty;
                string optionalAntennaIeValue = string.Empty;
                formatData.AddField(StringTable.GetFormatStr(1816), message.SystemTime );
                formatData.AddField(StringTable.GetFormatStr(1278), message.NumOfActiveSet );
                formatData.AddField(StringTable.GetFormatStr(773), message.NumOfCandidateSet );
                formatData.AddField(StringTable.GetFormatStr(1400), message.NumOfNeighbourSet );
                
                if (message.ActiveData != null)
                {
                    formatData.BeginArray(StringTable.GetFormatStr(499), string.Empty);
                    foreach(NORRIRA.Decoder.Messages.VIA.IePilotSetData item in message.ActiveData)
                    {
                        formatData.BeginArrayItem(activeDataIeValue);
                        formatData.BeginIE(IePilotSetData.GetName(item), IePilotSetData.GetValueText(item));
                        IePilotSetData.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem( ); 
                    }
                    formatData.EndArray() ; 
                }
                if (message.CandidateData != null)
                {
                    formatData.BeginArray(StringTable.GetFormatStr(785), string.Empty);
                    foreach(NORRIRA.Decoder.Messages.VIA.IePilotSetData item in message.CandidateData)
                    {
                        formatData.BeginArrayItem(candidateDataIeValue);
                        formatData.BeginIE(IePilotSetData.GetName(item), IePilotSetData.GetValueText(item));
                        IePilotSetData.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem( ); 
                    }
                    formatData.EndArray() ; 
                }
                if (message.NeighbourData != null)
                {
                    formatData.BeginArray(StringTable.GetFormatStr(1150), string.Empty);
                    foreach(NORRIRA.Decoder.Messages.VIA.IePilotSetData item in message.NeighbourData)
                    {
                        formatData.BeginArrayItem(neighbourDataIeValue);
                        formatData.BeginIE(IePilotSetData.GetName(item), IePilotSetData.GetValueText(item));
                        IePilotSetData.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem( ); 
                    }
                    formatData.EndArray() ; 
                }
                if ((message.OptionalSystem).HasValue)
                {
                    optionalSystemIeValue = string.Format(StringTable.GetFormatStr(1187), message.OptionalSystem);
                    formatData.AddField(StringTable.GetFormatStr(1081), optionalSystemIeValue );
                    optionalAntennaIeValue = string.Format(StringTable.GetFormatStr(1187), message.OptionalAntenna);
                    formatData.AddField(StringTable.GetFormatStr(769), optionalAntennaIeValue );

                }

            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool tryFormat = false;
            NORRIRA.Decoder.Messages.VIA.ViaCpSearchResultsActiveSpyRsp actualMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpSearchResultsActiveSpyRsp;
            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);
                tryFormat = true;
            }
            return tryFormat;
        }
    }
}
