using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.Linq;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 module entity formatter
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteLlPdschDemapperConfigurationSampleVersion23
    {
        /// <summary>
        /// Formats the specified IE into the FormatData object.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("ServingCellId", ie.ServingCellId);
            formatData.AddField("SubframeNumber", ie.SubframeNumber);
            formatData.AddField("SystemFrameNumber", ie.SystemFrameNumber);
            formatData.AddField("PdschRntiId", ie.PdschRntiId);
            {
                string tmp;
                if (ie.PdschRntiType == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", LtePdschRntiTypeTable.Lookup(ie.PdschRntiType));
                formatData.AddField("PdschRntiType", tmp);
            }
            {
                string tmp;
                if (ie.NumberOfTxAntennas == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", LteNumberOfTxAntennasTable.Lookup(ie.NumberOfTxAntennas));
                formatData.AddField("NumberOfTxAntennas", tmp);
            }
            {
                string tmp;
                if (ie.NumberOfRxAntennas == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", LteNumberOfRxAntennasTable.Lookup(ie.NumberOfRxAntennas));
                formatData.AddField("NumberOfRxAntennas", tmp);
            }
            {
                string tmp;
                if (ie.SpatialRank == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", LteSpatialRankTable.Lookup(ie.SpatialRank));
                formatData.AddField("SpatialRank", tmp);
            }
            formatData.AddField("RbAllocationSlot0Rb0To63", string.Format("{0}", ie.RbAllocationSlot0Rb0To63));
            formatData.AddField("RbAllocationSlot0Rb64To110", string.Format("{0}", ie.RbAllocationSlot0Rb64To110));
            formatData.AddField("RbAllocationSlot1Rb0To63", string.Format("{0}", ie.RbAllocationSlot1Rb0To63));
            formatData.AddField("RbAllocationSlot1Rb64To110", string.Format("{0}", ie.RbAllocationSlot1Rb64To110));
            {
                string tmp;
                if (ie.FrequencySelectivePrecodingMatrixIndicator == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", ie.FrequencySelectivePrecodingMatrixIndicator);
                formatData.AddField("FrequencySelectivePrecodingMatrixIndicator", tmp);
            }
            formatData.AddField("PmiIndex", ie.PmiIndex);
            {
                string tmp;
                if (ie.LteTransmissionScheme == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", DemapperTransmissionSchemeVersion23Table.Lookup(ie.LteTransmissionScheme));
                formatData.AddField("LteTransmissionScheme", tmp);
            }
            {
                string tmp;
                if (ie.PortEnabled == null)
                    tmp = "Field not present";
                else
                    tmp = string.Format("{0}", PortEnabledTable.Lookup(ie.PortEnabled));
                formatData.AddField("PortEnabled", tmp);
            }
            IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22.FormatIE(ie.TransportBlockSizeVersion22, formatData, context);
        }

        /// <summary>
        /// Returns a formatted string representation of an IE.
        /// </summary>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the IE.
        /// </summary>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 ie)
        {
            return "IeQualcommLteLlPdschDemapperConfigurationSampleVersion23";
        }
    } //end of IeQualcommLteLlPdschDemapperConfigurationSampleVersion23 class
} //end of NORRIRA.Decoder.Text.Qualcomm namespace
