namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    
    
    /// <summary>
    /// IeGANSSMeasurementParameters (Information Element) Text Decoder
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSMeasurementParameters
    {
        /// <summary>
        /// Format Information Element
        /// </summary>
        /// <param name="ie">IeGANSSMeasurementParameters - Information Element to format.</param>
        /// <param name="formatData">Text decoder format data</param>
        /// <param name="context">Text decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters ie, FormatData formatData, TextDecoderContext context)
        {
            string sValue = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("GANSSMeasurementParameters", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters._sequence_1Element _rSequence_1 in ie._sequence_1)
                {
                    formatData.BeginArrayItem(string.Empty);
                    
                    formatData.AddField("satId", _rSequence_1.satId);
                    formatData.AddField("cSurNzero", _rSequence_1.cSurNzero);
                    sValue = string.Empty;
                    if(_rSequence_1.multipathIndicator == (uint)NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters.multipathIndicatorEnum.nm)
                    {
                        sValue = "nm";
                    }
                    else if(_rSequence_1.multipathIndicator == (uint)NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters.multipathIndicatorEnum.low)
                    {
                        sValue = "low";
                    }
                    else if(_rSequence_1.multipathIndicator == (uint)NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters.multipathIndicatorEnum.medium)
                    {
                        sValue = "medium";
                    }
                    else if(_rSequence_1.multipathIndicator == (uint)NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters.multipathIndicatorEnum.high)
                    {
                        sValue = "high";
                    }
                    else
                    {
                        sValue = "ERROR Unknown enum";
                    }
                    formatData.AddField("multipathIndicator", sValue);
                    if(_rSequence_1.OptionalcarrierQualityIndication != null)
                    {
                        System.Text.StringBuilder _sbCollectionName = new System.Text.StringBuilder();
                        if (_rSequence_1.OptionalcarrierQualityIndication._BitStringArray_carrierQualityIndication != null)
                        {
                            foreach (System.Byte b in _rSequence_1.OptionalcarrierQualityIndication._BitStringArray_carrierQualityIndication)
                            {
                                _sbCollectionName.Append(string.Format("{0}", b));
                            }
                        }
                        string sItemName = _sbCollectionName.ToString();
                        System.String sItemValue = string.Empty;
                        if (_rSequence_1.OptionalcarrierQualityIndication._BitStringArray_carrierQualityIndication != null)
                        {
                            formatData.BeginArray("carrierQualityIndication", sItemName);
                            foreach (System.Byte _rSequence_2 in _rSequence_1.OptionalcarrierQualityIndication._BitStringArray_carrierQualityIndication)
                            {
                                sItemValue = string.Format("{0}", _rSequence_2);
                                formatData.BeginArrayItem(sItemValue);
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                    }
                    formatData.AddField("ganssCodePhase", _rSequence_1.ganssCodePhase);
                    if(_rSequence_1.OptionalganssIntegerCodePhase != null)
                    {
                        formatData.AddField("ganssIntegerCodePhase", _rSequence_1.OptionalganssIntegerCodePhase);
                    }
                    formatData.AddField("codePhaseRmsError", _rSequence_1.codePhaseRmsError);
                    formatData.AddField("doppler", _rSequence_1.doppler);
                    if(_rSequence_1.Optionaladr != null)
                    {
                        formatData.AddField("adr", _rSequence_1.Optionaladr);
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// GetValueText - Gets the value text from an Information Element
        /// </summary>
        /// <param name="ie">IeGANSSMeasurementParameters - Information Element to get value text from.</param>
        /// <returns>Text string containing decoded value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// GetName - Gets the textual name of the IE
        /// </summary>
        /// <param name="ie"></param>
        /// <returns>Name as text</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementParameters ie)
        {
            return "GANSSMeasurementParameters";
        }
    }
}
