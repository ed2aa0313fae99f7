using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    /// <summary>
    /// Text decode methods for request __MESSAGE_NAME(LL1 AGC)__
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("LL1 AGC")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.Qualcomm_Lte_Ll1_Agc_Report_Id)]
    public static class QualcommLteLl1AgcReport
    {
        #region Methods
        #region FormatMessage
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1AgcReport message, FormatData formatData, TextDecoderContext context)
        {
            #region FormatMessage Incomplete
            if (message.TryDecodeMessage() == true)
            {
                #region Custom Text Handler
                MethodInfo customTextHandler = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (customTextHandler != null)
                {
                    customTextHandler.Invoke(null, new object[] { message, formatData, context });
                }
                #endregion

                #region Version
                formatData.AddField("Optional Version", message.Version);
                #endregion

                #region TagVersion1
                if (message.OptionalVersion1 != null)
                {
                    #region Tag Version1
                    #region PRESENT
                    formatData.AddField("Subframe Number", message.OptionalVersion1.SubframeNumber);
                    formatData.AddField("System Frame Number", message.OptionalVersion1.SystemFrameNumber);
                    formatData.AddField("Current Rx Antenna Index", message.OptionalVersion1.RxAntennaIndexSize);
                    formatData.AddField("LNA Gain State", message.OptionalVersion1.LnaGainState);
                    formatData.AddField("Measured In-Band RSSI", message.OptionalVersion1.MeasuredInBandRssi);
                    formatData.AddField("Measured Total RSSI", message.OptionalVersion1.MeasuredTotalRssi);
                    #endregion
                    #endregion Tag Version1
                }
                #endregion
                #region TagVersionLT21
                if (message.OptionalversionLT21 != null)
                {
                    string constructCarrierIndexText=string.Empty;
                    #region Tag VersionLT21
                    #region PRESENT
                    formatData.AddField("Num Records", message.OptionalversionLT21.NumRecords);
                    string constructAgcModeText=String.Format("{0}",AgcModeTable.Lookup(message.OptionalversionLT21.AgcMode));
                    formatData.AddField("AGC Mode", constructAgcModeText);
                    formatData.AddField("System Frame Number", message.OptionalversionLT21.SystemFrameNumber);
                    formatData.AddField("Subframe Number", message.OptionalversionLT21.SubframeNumber);
                    formatData.AddField("Inner Loop Gain Data", message.OptionalversionLT21.InnerLoopGainData);
                    formatData.AddField("Outer Loop Gain Data", message.OptionalversionLT21.OuterLoopGainData);
                    if (message.OptionalversionLT21.OptionalVersion21 != null)
                    {
                        constructCarrierIndexText=String.Format("{0}",CarrierIndexTable.Lookup(message.OptionalversionLT21.OptionalVersion21.CarrierIndex));
                        formatData.AddField("Carrier Index", constructCarrierIndexText);

                    }
                    #region FOREACH
                    string constructAgcData=string.Empty;
                    if (message.OptionalversionLT21.AgcData != null)
                    {
                        formatData.BeginArray("AGC Data", string.Empty);
                        foreach (var item in message.OptionalversionLT21.AgcData)
                        {
                            formatData.BeginArrayItem(constructAgcData);
                            string constructRxAntennaIndexText=string.Empty;
                            constructRxAntennaIndexText=String.Format("{0}",RxAntennaIndexTable.Lookup(item.RxAntennaIndex));
                            formatData.AddField("Rx Antenna Index", constructRxAntennaIndexText);
                            formatData.AddField("LNA Gain State", item.LnaGainState);
                            string constructSfTypeText=string.Empty;
                            constructSfTypeText=String.Format("{0}",SfTypeTable.Lookup(item.SfType));
                            formatData.AddField("SF Type", constructSfTypeText);
                            formatData.AddField("DVGA Bias", item.DvgaBias);
                            formatData.AddField("DVGA Scale", item.DvgaScale);
                            formatData.AddField("Broadband RSSI Estimate Data", item.BroadbandRssiEstimateData);
                            formatData.AddField("Measured Total RSSI Data", item.MeasuredTotalRssiData);
                            formatData.AddField("Measured In-Band RSSI Data", item.MeasuredInbandRssiData);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    #endregion
                    #endregion
                    #endregion Tag VersionLT21
                }
                #endregion
                #region TagVersion22
                if (message.Optionalversion22 != null)
                {
                    string constructCarrierIndexText=string.Empty;
                    #region Tag Version22
                    #region PRESENT
                    formatData.AddField("Num Records", message.Optionalversion22.NumRecords);
                    string constructAgcModeText=String.Format("{0}",AgcModeTable.Lookup(message.Optionalversion22.AgcMode));
                    formatData.AddField("AGC Mode", constructAgcModeText);
                    formatData.AddField("System Frame Number", message.Optionalversion22.SystemFrameNumber);
                    formatData.AddField("Subframe Number", message.Optionalversion22.SubframeNumber);
                    formatData.AddField("Inner Loop Gain Data", message.Optionalversion22.InnerLoopGainData);
                    formatData.AddField("Outer Loop Gain Data", message.Optionalversion22.OuterLoopGainData);
                    constructCarrierIndexText=String.Format("{0}",CarrierIndexTable.Lookup(message.Optionalversion22.CarrierIndex));
                    formatData.AddField("Carrier Index", constructCarrierIndexText);

                    #region FOREACH
                    string constructAgcData=string.Empty;
                    if (message.Optionalversion22.AgcData != null)
                    {
                        formatData.BeginArray("AGC Data", string.Empty);
                        foreach (var item in message.Optionalversion22.AgcData)
                        {
                            formatData.BeginArrayItem(constructAgcData);
                            string constructRxAntennaIndexText=string.Empty;
                            constructRxAntennaIndexText=String.Format("{0}",RxAntennaIndexTable.Lookup(item.RxAntennaIndex));
                            formatData.AddField("Rx Antenna Index", constructRxAntennaIndexText);
                            formatData.AddField("LNA Gain State", item.LnaGainState);
                            string constructSfType3BitText=string.Empty;
                            constructSfType3BitText=String.Format("{0}",SfType3BitTable.Lookup(item.SfType3Bit));
                            formatData.AddField("SF Type", constructSfType3BitText);
                            formatData.AddField("DVGA Bias", item.DvgaBias);
                            formatData.AddField("DVGA Scale", item.DvgaScale);
                            formatData.AddField("Broadband RSSI Estimate Data", item.BroadbandRssiEstimateData);
                            formatData.AddField("Measured Total RSSI Data", item.MeasuredTotalRssiData);
                            formatData.AddField("Measured In-Band RSSI Data", item.MeasuredInbandRssiData);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                    #endregion
                    #endregion
                    #endregion Tag Version22
                }
                #endregion


            }
            #endregion FormatMessage Incomplete
        }
        #endregion
        #region FormatMessage

        /// <summary>
        /// Formats a message to text for readable data. 
        /// </summary>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool success = false;
            var msg = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLl1AgcReport;
            if (msg != null)
            {
                FormatMessage(msg, formatData, context);
                success = true;
            }
            return success;
        }
        #endregion

        #endregion
    }
}
