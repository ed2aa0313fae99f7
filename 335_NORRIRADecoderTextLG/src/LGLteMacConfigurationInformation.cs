using System;
using System.Text;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.LG;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.LG
{
    ///<summary>
    ///This is the TEXT decoder of LGLteMacConfigurationInformation message
    ///</summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]            
    [Message(MessageIdentity.LGLteMacConfigurationInformation)]
    [DisplayName(@"LTE MAC Configuration Information")]
    public static class LGLteMacConfigurationInformation
    {
        /// <summary>
        /// Format LTE MAC Configuration Information
        /// </summary>
        /// <param name="message">LGLteMacConfigurationInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.LG.LGLteMacConfigurationInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
				string referenceFormatID = ""; 

				System.Reflection.MethodInfo customFormatMethod = TextUtility.GetFormatMessageMethod(@"CustomFormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if (customFormatMethod != null)
                {
                    customFormatMethod.Invoke(null, new object[] {message, formatData, context});
                }
                formatData.AddField(@"SystemState", message.SystemState);
                formatData.AddField(@"RntiType", message.RntiType);
                formatData.AddField(@"RntiValue", message.RntiValue);
                formatData.AddField(@"MacDownlinkState", message.MacDownlinkState);
                formatData.AddField(@"MacUplinkState", message.MacUplinkState);
                formatData.AddField(@"PreambleId", message.PreambleId);
                formatData.AddField(@"RcsIndex", message.RcsIndex);
                formatData.AddField(@"NumberOfPreambleGroupA", message.NumberOfPreambleGroupA);
                formatData.AddField(@"Message3SizeThreshold", message.Message3SizeThreshold);
                formatData.AddField(@"Message3PowerOffset", message.Message3PowerOffset);
                formatData.AddField(@"RachNumberOfPreambles", message.RachNumberOfPreambles);
                formatData.AddField(@"RachMaxRetransmissions", message.RachMaxRetransmissions);
                formatData.AddField(@"PrachSubFrame", message.PrachSubFrame);
                formatData.AddField(@"RachWindowSize", message.RachWindowSize);
                formatData.AddField(@"ContentionResolutionTimer", message.ContentionResolutionTimer);
                formatData.AddField(@"DeltaPreambleMessage3", message.DeltaPreambleMessage3);
                formatData.AddField(@"MaxPower", message.MaxPower);
                formatData.AddField(@"Message3MaxTransmissionNumber", message.Message3MaxTransmissionNumber);
                formatData.AddField(@"EvtadorTimer", message.EvtadorTimer);
                formatData.AddField(@"RetransmissionEvtadorTimer", message.RetransmissionEvtadorTimer);
                formatData.AddField(@"MaxSrTransmission", message.MaxSrTransmission);
                formatData.AddField(@"PhrPeriodTimer", message.PhrPeriodTimer);
                formatData.AddField(@"PhrProhibitTimer", message.PhrProhibitTimer);
                formatData.AddField(@"Pathloss", message.Pathloss);
                formatData.AddField(@"TaTimer", message.TaTimer);
                formatData.AddField(@"TtiBundle", message.TtiBundle);
                formatData.AddField(@"MaxTxNumber", message.MaxTxNumber);
                formatData.AddField(@"NumberOfLogicalChannels", message.NumberOfLogicalChannels);
                if (message.LogicalChannelInfo != null)
                {
                    formatData.BeginArray(@"LogicalChannelInfo", referenceFormatID);
                    string formatArrayItemID = string.Empty;
                    foreach (NORRIRA.Decoder.Messages.LG.LGLteMacConfigurationInformation.LogicalChannelInfoElement objLogicalChannelInfoElement in message.LogicalChannelInfo)
                    {
                        formatData.BeginArrayItem(formatArrayItemID);
                        formatData.AddField(@"RadioBearerType", objLogicalChannelInfoElement.RadioBearerType);
                        formatData.AddField(@"LogicalChannelId", objLogicalChannelInfoElement.LogicalChannelId);
                        formatData.AddField(@"Priority", objLogicalChannelInfoElement.Priority);
                        formatData.AddField(@"LcgId", objLogicalChannelInfoElement.LcgId);
                        formatData.AddField(@"PriorityBitRate", objLogicalChannelInfoElement.PriorityBitRate);
                        formatData.AddField(@"BucketSizeDuration", objLogicalChannelInfoElement.BucketSizeDuration);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField(@"UlSpsIncluded", message.UlSpsIncluded);
                if (message.OptionalUlSps != null)
                {
                    formatData.AddField(@"UlSpsInterval", message.OptionalUlSps.UlSpsInterval);
                    formatData.AddField(@"UlSpsImplicitRelease", message.OptionalUlSps.UlSpsImplicitRelease);
                }
                formatData.AddField(@"DlSpsIncluded", message.DlSpsIncluded);
                if (message.OptionalDlSps != null)
                {
                    formatData.AddField(@"DlSpsInterval", message.OptionalDlSps.DlSpsInterval);
                    formatData.AddField(@"NumerOfHarqProcesses", message.OptionalDlSps.NumerOfHarqProcesses);
                    formatData.AddField(@"GapPattern", message.OptionalDlSps.GapPattern);
                    formatData.AddField(@"StartSfn", message.OptionalDlSps.StartSfn);
                    formatData.AddField(@"StartTti", message.OptionalDlSps.StartTti);
                }
                formatData.AddField(@"DrxIncluded", message.DrxIncluded);
                if (message.OptionalDrx != null)
                {
                    formatData.AddField(@"DrxOnDurationTimer", message.OptionalDrx.DrxOnDurationTimer);
                    formatData.AddField(@"DrxInactivityTimer", message.OptionalDrx.DrxInactivityTimer);
                    formatData.AddField(@"DrxRetransmissionTimer", message.OptionalDrx.DrxRetransmissionTimer);
                    formatData.AddField(@"LongDrxCycleOffset", message.OptionalDrx.LongDrxCycleOffset);
                    formatData.AddField(@"LongDrxCyclePeriod", message.OptionalDrx.LongDrxCyclePeriod);
                    formatData.AddField(@"ShortDrxCommand", message.OptionalDrx.ShortDrxCommand);
                    formatData.AddField(@"ShortDrxCyclePeriod", message.OptionalDrx.ShortDrxCyclePeriod);
                    formatData.AddField(@"ShortDrxCycleTimer", message.OptionalDrx.ShortDrxCycleTimer);
                }
            }
        }
        /// <summary>
        /// Format LTE MAC Configuration Information
        /// </summary>
        /// <param name="message">LGLteMacConfigurationInformation Message</param>
        /// <param name="formatData">Format specific message, for text Format</param>
        /// <param name="context">IFormatProvider To Provide Additional information</param>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.LG.LGLteMacConfigurationInformation objLGLteMacConfigurationInformationMessage = message as NORRIRA.Decoder.Messages.LG.LGLteMacConfigurationInformation;
            if (objLGLteMacConfigurationInformationMessage != null)
            {
                FormatMessage(objLGLteMacConfigurationInformationMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
