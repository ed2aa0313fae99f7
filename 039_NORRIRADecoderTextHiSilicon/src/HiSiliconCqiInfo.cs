namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using DataModel;
    using Framework.Text;
    using Framework.MessageIdentification;
    using Messages.HiSilicon;
    using IdentityRepository;
    using Text.HiSilicon.Tables;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.HiSiliconCqiInfo)]
    [DisplayName("CQI Info")]
    public static class HiSiliconCqiInfo
    {
        private static void FormatMessage(Messages.HiSilicon.HiSiliconCqiInfo message, FormatData formatData, TextDecoderContext context)
        {
            if (!message.TryDecodeMessage())
            {
                return;
            }
            
            MethodInfo method = TextUtility.GetFormatMessageMethod(GenericMessageIDs.GenericMessage, Assembly.GetExecutingAssembly());
            if (method != null)
            {
                method.Invoke(null, new object[] { message, formatData, context });
            }

            formatData.AddField("Message ID", message.MessageId);
            string cqiRecordFormat = String.Empty;
            if (message.CqiRecord != null)
            {
                formatData.BeginArray("CQI Record", String.Empty);
                foreach (Messages.HiSilicon.HiSiliconCqiInfo.CqiRecordElement item in message.CqiRecord)
                {
                    formatData.BeginArrayItem(cqiRecordFormat);
                    formatData.AddField("System Frame Number", item.SystemFrameNumber);
                    formatData.AddField("Subframe Number", item.SubframeNumber);
                    formatData.AddField("Rank Indicator", item.RankIndicator);
                    IeSinrMeasurements.FormatIE(item.SinrMeasurements, formatData, context);
                    string rank1BandCqiFormat = String.Empty;
                    if (item.Rank1BandCqi != null)
                    {
                        formatData.BeginArray("Rank 1 Band CQI", String.Empty);
                        foreach (byte element in item.Rank1BandCqi)
                        {
                            switch (element)
                            {
                                case 255:
                                case 127:
                                    rank1BandCqiFormat = "INVALID_RF_VALUE";
                                    break;
                                default:
                                    rank1BandCqiFormat = String.Format("{0}", element);
                                    break;
                            }
                            formatData.BeginArrayItem(rank1BandCqiFormat);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string rank2Code0BandCqiFormat = String.Empty;
                    if (item.Rank2Code0BandCqi != null)
                    {
                        formatData.BeginArray("Rank 2 Code 0 Band CQI", String.Empty);
                        foreach (byte element in item.Rank2Code0BandCqi)
                        {
                            switch (element)
                            {
                                case 255:
                                case 127:
                                    rank2Code0BandCqiFormat = "INVALID_RF_VALUE";
                                    break;
                                default:
                                    rank2Code0BandCqiFormat = String.Format("{0}", element);
                                    break;
                            }
                            formatData.BeginArrayItem(rank2Code0BandCqiFormat);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string rank2Code1BandCqiFormat = String.Empty;
                    if (item.Rank2Code1BandCqi != null)
                    {
                        formatData.BeginArray("Rank 2 Code 1 Band CQI", String.Empty);
                        foreach (byte element in item.Rank2Code1BandCqi)
                        {
                            switch (element)
                            {
                                case 255:
                                case 127:
                                    rank2Code1BandCqiFormat = "INVALID_RF_VALUE";
                                    break;
                                default:
                                    rank2Code1BandCqiFormat = String.Format("{0}", element);
                                    break;
                            }
                            formatData.BeginArrayItem(rank2Code1BandCqiFormat);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string wideCqiFormat = String.Empty;
                    if (item.WideCqi != null)
                    {
                        formatData.BeginArray("Wide CQI", String.Empty);
                        foreach (byte element in item.WideCqi)
                        {
                            switch (element)
                            {
                                case 255:
                                case 127:
                                    wideCqiFormat = "INVALID_RF_VALUE";
                                    break;
                                default:
                                    wideCqiFormat = String.Format("{0}", element);
                                    break;
                            }
                            formatData.BeginArrayItem(wideCqiFormat);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    formatData.AddField("Periodicity", item.Periodicity);
                    string cqiRptTypeIndicatorFormat = String.Empty;
                    cqiRptTypeIndicatorFormat = String.Format("{0}", item.CqiRptTypeIndicator);
                    formatData.AddField("CQI Rpt Type Indicator", cqiRptTypeIndicatorFormat);
                    formatData.AddField("Period Mode", item.PeriodMode);
                    formatData.AddField("Aperiod Mode", item.AperiodMode);
                    formatData.AddField("Wide PMI", item.WidePmi);
                    string subPmiFormat = String.Empty;
                    if (item.SubPmi != null)
                    {
                        formatData.BeginArray("Sub PMI", String.Empty);
                        foreach (byte element in item.SubPmi)
                        {
                            subPmiFormat = String.Format("{0}", element);
                            formatData.BeginArrayItem(subPmiFormat);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    string dlCorrFormat = String.Empty;
                    dlCorrFormat = String.Format("{0}", DlCorrTypeTable.Lookup(item.DlCorr));
                    formatData.AddField("DL Corr", dlCorrFormat);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            Messages.HiSilicon.HiSiliconCqiInfo tempMessage = message as Messages.HiSilicon.HiSiliconCqiInfo;
            if (tempMessage != null)
            {
                FormatMessage(tempMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
