namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.Runtime.Versioning;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Qualcomm.IeQ_1xEvDoAirLinkSummaryContents
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQ_1xEvDoAirLinkSummaryContents
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoAirLinkSummaryContents ie, FormatData formatData, TextDecoderContext context)
        {
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommDrcBuffer.FormatIE(ie.DrcBuffer, formatData, context);
            if (ie.SinrBufferForBestASP != null)
            {
                formatData.BeginArray("SinrBufferForBestASP", string.Empty);
                foreach (var item in ie.SinrBufferForBestASP)
                {
                    string dbVal;
                    if (item.isValid == (byte)0)
                    {
                        dbVal = "N/A";
                    }
                    else
                    {
                        dbVal = string.Format("{0} dB", item.dB_x10000/(double)10000);
                    }
                    formatData.BeginArrayItem(dbVal);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("PacketReceivedFlag", ie.PacketReceivedFlag);
            formatData.AddField("PaState", ie.PaState);
            formatData.AddField("BestPredictedAspIndex", ie.BestPredictedAspIndex);

            if(ie.ActiveSetPilotSINR != null) 
            {
                string valueText = String.Empty;
                formatData.BeginArray("ActiveSetPilotSINR", 
                             String.Empty);
                foreach (var item in ie.ActiveSetPilotSINR)
                {
                    if (item.isValid == (byte)0)
                    {
                        valueText = "N/A";
                    }
                    else
                    {
                        valueText = string.Format("{0} dB", item.dB_x10000/(double)10000);
                    }
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.ActiveSetPilots != null)
            {
                string valueText = String.Empty;
                formatData.BeginArray("ActiveSetPilots", 
                             String.Empty);
                foreach (var item in ie.ActiveSetPilots)
                {
                    if (item <= 512)
                    {
                        valueText = String.Format("{0}", item);
                    }
                    else
                    {
                        valueText = @"N/A";
                    }

                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if(ie.ActiveSetPilotRPC != null)
            {
                string valueText = String.Empty;
                formatData.BeginArray("ActiveSetPilotRPC", 
                             String.Empty);
                foreach (var item in ie.ActiveSetPilotRPC)
                {
                    valueText = String.Format("{0}", item/(double)Int16.MaxValue);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("PER_Inst", string.Format("{0}%", (ie.PER_Inst_x16384/(double)16384)*100));
            formatData.AddField("PER_Sequence", ie.PER_Sequence);
            formatData.AddField("HSTR", ie.HSTR);
            if(ie.RpcCellIndex != null)
            {
                string valueText = String.Empty;
                formatData.BeginArray("RpcCellIndex", 
                             String.Empty);
                foreach (var item in ie.RpcCellIndex)
                {
                    valueText = String.Format("{0}", item);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Gets the value text of the ie.
        /// </summary>
        /// <returns>
        /// The value text.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoAirLinkSummaryContents ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the ie.
        /// </summary>
        /// <returns>
        /// The name.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQ_1xEvDoAirLinkSummaryContents ie)
        {
            return "Airlink Summary Log";
        }
    }
}
