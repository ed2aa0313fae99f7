using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.IdentityRepository;

// ReSharper disable once CheckNamespace
namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    ///     Decoder for Qualcomm LTE LL1 Neighbor Cell Measurements And Tracking message
    /// </summary>
    [DisplayName(@"LL1 Neighbor Cell Measurements And Tracking")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.QualcommLteLl1NeighborCellMeasurementsAndTracking)]
    public static class QualcommLteLl1NeighborCellMeasurementsAndTracking
    {
        /// <summary>
        ///     Format MessageIdentification into FormatData
        /// </summary>
        /// <param name = "message">Message to be formatted</param>
        /// <param name = "formatData">Object to add fields in</param>
        /// <param name = "context">Context of the current running decoder</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                /* For messages have derived versions - call the derived version's format message method if it
                 * is defined. This step will be skipped if the derived method is defined but there is not an implementation
                 */
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
                
                formatData.AddField("Version", message.Version);

                if (message.OptionalKnownVersion != null)
                {
                    formatData.AddField("SpectralProResults.NumMpWhereSpCntIsReported", message.OptionalKnownVersion.SpCntInMp);

                    formatData.AddField("CellInformation.TotalNumOutputNcells", message.OptionalKnownVersion.TotalNumNcells);
                    
                    formatData.AddField("CellInformation.SystemFrameNumber", message.OptionalKnownVersion.SFN);
                    
                    formatData.AddField("CellInformation.SubframeNumber", message.OptionalKnownVersion.SubframeNumber);
                    
                    string drxModeString = string.Empty;
                    drxModeString = string.Format("{0}",DrxModeTable.Lookup(message.OptionalKnownVersion.DrxMode));
                    formatData.AddField("CellInformation.DrxMode",drxModeString);
                   
                    formatData.AddField("CellInformation.Earfcn",message.OptionalKnownVersion.EARFCN);
                    
                    string systemDuplexModeString = string.Format("{0}",SystemDuplexModeTable.Lookup(message.OptionalKnownVersion.DuplexMode));
                    formatData.AddField("CellInformation.SystemDuplexMode",systemDuplexModeString);
                    
                    formatData.AddField("CNFInformation.NumberOfCnfMsgSent", message.OptionalKnownVersion.NumCnfMsgSent);
                    
                    formatData.AddField("SwrpSubMpInfo.NumSwrpsPerMp", message.OptionalKnownVersion.NumSwrpPerMp);
                    
                    if (message.OptionalKnownVersion.Neighbors!=null)
                    {
                        string neighbor = string.Empty;
                        formatData.BeginArray("Neighbors",string.Empty);
                        foreach (NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking.TagKnownVersion.NeighborsElement neighborslist in message.OptionalKnownVersion.Neighbors)
                        {
                            formatData.BeginArrayItem(neighbor);
                            if (neighborslist.OptionalVersion2!=null)
                            {
                                formatData.AddField("PhysicalCellIdentity",neighborslist.OptionalVersion2.CellId);
                                string cellCyclicString = string.Empty;
                                cellCyclicString = string.Format("{0}",CellCyclicPrefixType1BitTable.Lookup(neighborslist.OptionalVersion2.CellCyclicPrefixType1Bit));
                                formatData.AddField("CellCyclicPrefixType",cellCyclicString);
                            }
                            if (neighborslist.OptionalVersion41_2!=null)
                            {
                                formatData.AddField("PhysicalCellIdentity",neighborslist.OptionalVersion41_2.CellId);
                                formatData.AddField("CellRestrictionStatus",neighborslist.OptionalVersion41_2.IsRestricted);
                                string cellCyclicString = string.Empty;
                                cellCyclicString = string.Format("{0}",CellCyclicPrefixType1BitTable.Lookup(neighborslist.OptionalVersion41_2.CellCyclicPrefixType1Bit));
                                formatData.AddField("CellCyclicPrefixType",cellCyclicString);
                                formatData.AddField("IS Enabled",neighborslist.OptionalVersion41_2.IsIsEnabled);
                                formatData.AddField("Is AddBack Cell",neighborslist.OptionalVersion41_2.IsAddBackCell);
                                formatData.AddField("Noise Threshold Rx",neighborslist.OptionalVersion41_2.NoiseThresholdRx);
                                formatData.AddField("Signal Threshold Rx",neighborslist.OptionalVersion41_2.SignalThresholdRx);
                                formatData.AddField("Frame Numbers for CCO Measurement #1",neighborslist.OptionalVersion41_2.FrameNumbersForMeas_1);
                                formatData.AddField("Frame Numbers for CCO Measurement #2",neighborslist.OptionalVersion41_2.FrameNumbersForMeas_2);
                                formatData.AddField("Frame Numbers for CCO Gaps Scheduling #1",neighborslist.OptionalVersion41_2.FrameNumbersForSched_1);
                                formatData.AddField("Frame Numbers for CCO Gaps Scheduling #2",neighborslist.OptionalVersion41_2.FrameNumbersForSched_2);
                                formatData.AddField("Subframe Numbers for CCO Gap Scheduling",neighborslist.OptionalVersion41_2.SfNumbersForSched);
                            }
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    
                }
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool isDecoded = false;
            var m = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1NeighborCellMeasurementsAndTracking;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                isDecoded = true;
            }
            return isDecoded;
        }
    }
}
