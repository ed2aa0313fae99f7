namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoActiveSetPilot)]
    [System.ComponentModel.DisplayName("EV-DO Active Set Pilot")]
    public static class Qualcomm1xEvdoActiveSetPilot 
    {
        private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoActiveSetPilot message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(@"Packet Data Service Negotiation Status", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Number of Active Pilots", message.NumActivePilots);
                string predictedPn = string.Empty;
                if (message.PredictedPN == 0xFFFF)
                {
                    predictedPn = "N/A";
                }
                else
                {
                    predictedPn = string.Format("{0}", message.PredictedPN);
                }
                formatData.AddField("Predicted PN Code", predictedPn);
                if (message.OptionalPRED != null)
                {
                    formatData.AddField("Predicted DRC Cover Index", message.OptionalPRED.PredictedDrcCoverIndex);
                    formatData.AddField("Predicted MAC Index", message.OptionalPRED.PredictedMacIndex);
                    formatData.BeginIE("Predicted SINR", IeQualcommPowerValue_lin_x512.GetValueText(message.OptionalPRED.PredictedSINR));
                    IeQualcommPowerValue_lin_x512.FormatIE(message.OptionalPRED.PredictedSINR, formatData, context);
                    formatData.EndIE();
                }
                string servingPn = string.Format("{0}", message.ServingPN);
                if (message.ServingPN == 0xFFFF)
                {
                    servingPn = "N/A";
                }
                formatData.AddField("Serving PN Code", servingPn);
                if (message.OptionalSERV != null)
                {
                    formatData.AddField("Serving DRC Cover Index", message.OptionalSERV.ServingDrcCoverIndex);
                    formatData.AddField("Serving RPC Index", message.OptionalSERV.ServingRpcIndex);
                    formatData.BeginIE("Serving SINR", IeQualcommPowerValue_lin_x512.GetValueText(message.OptionalSERV.ServingSINR));
                    IeQualcommPowerValue_lin_x512.FormatIE(message.OptionalSERV.ServingSINR, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;
            Messages.Qualcomm.Qualcomm1xEvdoActiveSetPilot m = message as Messages.Qualcomm.Qualcomm1xEvdoActiveSetPilot;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                result = true;
            }
            return result;
        }  
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommAnalogVoiceChannel)]
    [System.ComponentModel.DisplayName("Analog Voice Channel")]
    public static class QualcommAnalogVoiceChannel 
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommAnalogVoiceChannel message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(@"Packet Data Service Negotiation Status", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("SID", message.SID);
                formatData.AddField("FMC Channel", message.CHANNEL);
                formatData.AddField("FMC SCOPE", message.SCC);
                /* RSSI:
                 * Mapping  Input_Value          Output_Value
                 * Min      0                    -110 dBm
                 * Max      255                  -48 dBm
                 */

                formatData.AddField("RSSI", string.Format("{0} ({1})", message.RSSI, (-110.0 + message.RSSI * 62 / 255.0)));
                formatData.AddField("Power Code", message.POWER);
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;
            Messages.Qualcomm.QualcommAnalogVoiceChannel m = message as Messages.Qualcomm.QualcommAnalogVoiceChannel;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                result = true;
            }
            return result;
        }		
    }
}
namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.Qualcomm1xEvdoMultiMRLPRevStats)]
    [System.ComponentModel.DisplayName("EV-DO Multilink Multi RLP Reverse Statistics")]
    public static class Qualcomm1xEvdoMultiMRLPRevStats 
    {
        private static void FormatMessage(Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRevStats message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod(@"Packet Data Service Negotiation Status", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                formatData.AddField("Route", message.Route);
                formatData.AddField("Route Protocol", message.RouteProtocol);
                formatData.AddField("Link Flow", message.LinkFlow);
                formatData.AddField("Flow Protocol", message.FlowProtocol);
                formatData.AddField("Flow Type", message.FlowType);
                formatData.AddField("Sequence Length", message.SequenceLength);
                formatData.AddField("Sequence Type", message.SequenceType);
                formatData.AddField("Tx New Data Bytes", message.TxNewDataBytes);
                formatData.AddField("Tx New Data Units", message.TxNewDataUnits);
                formatData.AddField("Tx FDU Frames", message.TxFduFrames);
                formatData.AddField("Tx LDU Frames", message.TxLduFrames);
                formatData.AddField("Num MARQ Instances", message.NumMARQInstances);
                formatData.AddField("Num New Data Units MARQ-ed", message.NumNewDataUnitsMARQed);
                formatData.AddField("Num Retx Data Units MARQ-ed", message.NumRetxDataUnitsMARQed);
                formatData.AddField("Num OOO Instances", message.NumOooInstances);
                formatData.AddField("Num Bytes Tx OOO", message.NumBytesTxOoo);
                formatData.AddField("Num Retx Data Units", message.NumRetxDataUnits);
                formatData.AddField("Num SPD Instances", message.NumSpdInstances);
                formatData.AddField("Num SPD Bytes", message.NumSpdBytes);
                formatData.AddField("Num Retx Bytes", message.NumRetxBytes);
                formatData.AddField("Num NAK Records Rcvd", message.NumNAKRecordsRcvd);
                formatData.AddField("Num NAK Data Units Reqested", message.NumNAKDataUnitsReqested);
                formatData.AddField("NumRetxNotFound", message.NumRetxNotFound);
                formatData.AddField("LastRLPResetTime", message.LastRLPResetTime);
                formatData.AddField("LastStatsResetTime", message.LastStatsResetTime);
                formatData.AddField("Max Tx Queue Size", message.MaxTxQueueSize);
                formatData.AddField("Max Retx Queue Size", message.MaxRetxQueueSize);
                formatData.AddField("Max New Data Handles Used", message.MaxNewDataHandlesUsed);
                formatData.AddField("Max Retx Data Handles Used", message.MaxRetxDataHandlesUsed);
                formatData.AddField("AT Reset Request Count", message.AtResetRequestCount);
                formatData.AddField("AN Reset Request Count", message.AnResetRequestCount);
            }
        }

        public static Boolean FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            Boolean result = false;
            Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRevStats m = message as Messages.Qualcomm.Qualcomm1xEvdoMultiMRLPRevStats;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
