using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasurementsConfigurationInfo_r11
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo_r11 ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder idTemp = new StringBuilder();
            if (ie._BitStringArray_absoluteTimeInfo != null)
            {
                foreach (byte bit in ie._BitStringArray_absoluteTimeInfo)
                {
                    idTemp.Append(string.Format("{0}", bit));
                }
            }
            string locationAreaId;
            string routingAreaId;
            {
                string bitsText = idTemp.ToString();
                {
                    string bitId = string.Empty;
                    if (ie._BitStringArray_absoluteTimeInfo != null)
                    {
                        formatData.BeginArray("absoluteTimeInfo", bitsText);
                        foreach (byte bit in ie._BitStringArray_absoluteTimeInfo)
                        {
                            bitId = string.Format("{0}", bit);
                            formatData.BeginArrayItem(bitId);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    {
                        string durationText = string.Empty;
                        if (ie.loggingDuration == 0)
                        {
                            durationText = "min10";
                        }
                        else if (ie.loggingDuration == 1)
                        {
                            durationText = "min20";
                        }
                        else if (ie.loggingDuration == 2)
                        {
                            durationText = "min40";
                        }
                        else if (ie.loggingDuration == 3)
                        {
                            durationText = "hr1";
                        }
                        else if (ie.loggingDuration == 4)
                        {
                            durationText = "hr1min30";
                        }
                        else if (ie.loggingDuration == 5)
                        {
                            durationText = "hr2";
                        }
                        else if (ie.loggingDuration == 6)
                        {
                            durationText = "spare2";
                        }
                        else if (ie.loggingDuration == 7)
                        {
                            durationText = "spare1";
                        }
                        else
                        {
                            durationText = "ERROR Unknown enum";
                        }
                        formatData.AddField("loggingDuration", durationText, new object[0]);
                        {
                            string intervalText = string.Empty;
                            if (ie.loggingInterval == 0)
                            {
                                intervalText = "li128";
                            }
                            else if (ie.loggingInterval == 1)
                            {
                                intervalText = "li256";
                            }
                            else if (ie.loggingInterval == 2)
                            {
                                intervalText = "li512";
                            }
                            else if (ie.loggingInterval == 3)
                            {
                                intervalText = "li1024";
                            }
                            else if (ie.loggingInterval == 4)
                            {
                                intervalText = "li2048";
                            }
                            else if (ie.loggingInterval == 5)
                            {
                                intervalText = "li3072";
                            }
                            else if (ie.loggingInterval == 6)
                            {
                                intervalText = "li4096";
                            }
                            else if (ie.loggingInterval == 7)
                            {
                                intervalText = "li6144";
                            }
                            else
                            {
                                intervalText = "ERROR Unknown enum";
                            }
                            formatData.AddField("loggingInterval", intervalText, new object[0]);
                            formatData.BeginIE("traceReference", IeTraceReference.GetValueText(ie.traceReference));
                            ie.traceReference.FormatIE(formatData, context);
                            formatData.EndIE();
                            formatData.BeginIE("traceRecordingSession", IeTraceRecordingSession.GetValueText(ie.traceRecordingSession));
                            ie.traceRecordingSession.FormatIE(formatData, context);
                            formatData.EndIE();
                            formatData.BeginIE("tce-Id", IeTCE_Id.GetValueText(ie.tce_Id));
                            ie.tce_Id.FormatIE(formatData, context);
                            formatData.EndIE();
                            if (ie.OptionalplmnList != null)
                            {
                                formatData.BeginIE("plmnList", IePlmnList.GetValueText(ie.OptionalplmnList));
                                ie.OptionalplmnList.FormatIE(formatData, context);
                                formatData.EndIE();
                            }
                            {
                                string choiceText;
                                string cellId;
                                if (ie.OptionalareaConfiguration != null)
                                {
                                    choiceText = string.Empty;
                                    if (ie.OptionalareaConfiguration._choice_2 == 0)
                                    {
                                        choiceText = "cellIDList";
                                    }
                                    else if (ie.OptionalareaConfiguration._choice_2 == 1)
                                    {
                                        choiceText = "locationAreaList";
                                    }
                                    else if (ie.OptionalareaConfiguration._choice_2 == 2)
                                    {
                                        choiceText = "routingAreaList";
                                    }
                                    else
                                    {
                                        choiceText = "ERROR Unknown choice";
                                    }
                                    formatData.AddField("areaConfiguration", choiceText, new object[0]);
                                    if (ie.OptionalareaConfiguration.OptionalcellIDList != null)
                                    {
                                        cellId = string.Empty;
                                        if (ie.OptionalareaConfiguration.OptionalcellIDList._sequence_1 != null)
                                        {
                                            formatData.BeginArray("cellIDList", string.Empty);
                                            foreach (NORRIRA.Decoder.Messages.L3.IeCellIDListItem ie1 in ie.OptionalareaConfiguration.OptionalcellIDList._sequence_1)
                                            {
                                                formatData.BeginArrayItem(cellId);
                                                ie1.FormatIE(formatData, context);
                                                formatData.EndArrayItem();
                                            }
                                            formatData.EndArray();
                                        }
                                    }
                                    if (ie.OptionalareaConfiguration.OptionallocationAreaList != null)
                                    {
                                        locationAreaId = string.Empty;
                                        if (ie.OptionalareaConfiguration.OptionallocationAreaList._sequence_2 != null)
                                        {
                                            formatData.BeginArray("locationAreaList", string.Empty);
                                            foreach (NORRIRA.Decoder.Messages.L3.IeLAI ie1 in ie.OptionalareaConfiguration.OptionallocationAreaList._sequence_2)
                                            {
                                                formatData.BeginArrayItem(locationAreaId);
                                                ie1.FormatIE(formatData, context);
                                                formatData.EndArrayItem();
                                            }
                                            formatData.EndArray();
                                        }
                                    }
                                    if (ie.OptionalareaConfiguration.OptionalroutingAreaList != null)
                                    {
                                        routingAreaId = string.Empty;
                                        if (ie.OptionalareaConfiguration.OptionalroutingAreaList._sequence_3 != null)
                                        {
                                            formatData.BeginArray("routingAreaList", string.Empty);
                                            foreach (NORRIRA.Decoder.Messages.L3.IeRAI ie1 in ie.OptionalareaConfiguration.OptionalroutingAreaList._sequence_3)
                                            {
                                                formatData.BeginArrayItem(routingAreaId);
                                                ie1.FormatIE(formatData, context);
                                                formatData.EndArrayItem();
                                            }
                                            formatData.EndArray();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo_r11 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggedMeasurementsConfigurationInfo_r11 ie)
        {
            return "LoggedMeasurementsConfigurationInfo_r11";
        }
    }
}
