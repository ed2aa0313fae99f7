namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    
    
    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeCarrierFreqsInfoGERAN
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(@"carrierFreqs", NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqsGERAN.GetValueText(ie.carrierFreqs));
            NORRIRA.Decoder.Text.L3Eps.IeCarrierFreqsGERAN.FormatIE(ie.carrierFreqs, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalcellReselectionPriority != null))
            {
                formatData.BeginIE(@"cellReselectionPriority", NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.GetValueText(ie.OptionalcellReselectionPriority));
                NORRIRA.Decoder.Text.L3Eps.IeCellReselectionPriority.FormatIE(ie.OptionalcellReselectionPriority, formatData, context);
                formatData.EndIE();
            }
            System.Text.StringBuilder _sb = new System.Text.StringBuilder();
            if ((ie._BitStringArray_ncc_Permitted != null))
            {
                foreach (byte _bv_ncc_Permitted in ie._BitStringArray_ncc_Permitted)
                {
                    _sb.Append(string.Format("{0}", _bv_ncc_Permitted));
                }
            }
            string _arrayText_ncc_Permitted = _sb.ToString();
            string _arrayIndex_ncc_Permitted = string.Empty;
            if ((ie._BitStringArray_ncc_Permitted != null))
            {
                formatData.BeginArray(@"ncc-Permitted", _arrayText_ncc_Permitted);
                foreach (byte _bv_ncc_Permitted in ie._BitStringArray_ncc_Permitted)
                {
                    _arrayIndex_ncc_Permitted = string.Format("{0}", _bv_ncc_Permitted);
                    formatData.BeginArrayItem(_arrayIndex_ncc_Permitted);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField(@"q-RxLevMin", ie.q_RxLevMin);
            System.Nullable<byte> Optionalp_MaxGERAN = ie.Optionalp_MaxGERAN;
            System.Nullable<int> theValuep_MaxGERAN;
            if (Optionalp_MaxGERAN.HasValue)
            {
                theValuep_MaxGERAN = new System.Nullable<int>((int)Optionalp_MaxGERAN);
            }
            else
            {
                theValuep_MaxGERAN = default(System.Nullable<int>);
            }
            System.Nullable<int> Optionalp_MaxGERANInt = theValuep_MaxGERAN;
            if ((Optionalp_MaxGERANInt != null))
            {
                formatData.AddField(@"p-MaxGERAN", ie.Optionalp_MaxGERAN);
            }
            formatData.BeginIE(@"threshX-High", NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.GetValueText(ie.threshX_High));
            NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.threshX_High, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(@"threshX-Low", NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.GetValueText(ie.threshX_Low));
            NORRIRA.Decoder.Text.L3Eps.IeReselectionThreshold.FormatIE(ie.threshX_Low, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalExtension != null))
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCarrierFreqsInfoGERAN ie)
        {
            return @"carrierFreqsInfoGERAN";
        }

    }

    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeCQI_ReportConfig_v920
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if ((ie.Optionalcqi_Mask_r9 != null))
            {
                formatData.BeginIE(@"cqi-Mask-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalcqi_Mask_r9));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalcqi_Mask_r9, formatData, context);
                formatData.EndIE();
            }
            if ((ie.Optionalpmi_RI_Report_r9 != null))
            {
                formatData.BeginIE(@"pmi-RI-Report-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalpmi_RI_Report_r9));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalpmi_RI_Report_r9, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeCQI_ReportConfig_v920 ie)
        {
            return @"cqi-ReportConfig-v920";
        }

    }
    
    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeUplinkPowerControlDedicated
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(@"p0-UE-PUSCH", ie.p0_UE_PUSCH);
            string _deltaMCS_Enabled = string.Empty;
            if ((ie.deltaMCS_Enabled == 0))
            {
                _deltaMCS_Enabled = @"dBn6";
            }
            else if ((ie.deltaMCS_Enabled == 1))
            {
                _deltaMCS_Enabled = @"dBn3";
            }
            else
            {
                _deltaMCS_Enabled = @"dBn2";
            }
            formatData.AddField(@"deltaMCS-Enabled", _deltaMCS_Enabled, new object[]{
            });
            string _accumulationEnabled = string.Empty;
            if ((ie.accumulationEnabled != 0))
            {
                _accumulationEnabled = @"accumulated";
            }
            else
            {
                _accumulationEnabled = @"nonAccumulated";
            }
            formatData.AddField(@"accumulationEnabled", _accumulationEnabled, new object[]{
            });
            formatData.AddField(@"p0-UE-PUCCH", ie.p0_UE_PUCCH);
            formatData.AddField(@"pSRS-Offset", ie.pSRS_Offset);
            System.Nullable<byte> _asnOptionalextensionBit0 = ie.OptionalextensionBit0;
            System.Nullable<int> _asnOptionalextensionBitvalue1;
            if (_asnOptionalextensionBit0.HasValue)
            {
                _asnOptionalextensionBitvalue1 = new System.Nullable<int>((int)_asnOptionalextensionBit0);
            }
            else
            {
                _asnOptionalextensionBitvalue1 = default(System.Nullable<int>);
            }
            System.Nullable<int> _asnOptionalextensionBitPresent_1 = _asnOptionalextensionBitvalue1;
            if ((_asnOptionalextensionBitPresent_1 == null))
            {
                return;
            }
            formatData.AddField(@"extensionBit-0", ie.OptionalextensionBit0);
            System.Nullable<NORRIRA.Decoder.Messages.L3Eps.FilterCoefficient> Optionalfilterenumvalue = ie.OptionalfilterCoefficient;
            if ((Optionalfilterenumvalue != null))
            {
                string _asnOptionalfilterCoefficient = string.Empty;
                _asnOptionalfilterCoefficient = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(Optionalfilterenumvalue.Value));
                formatData.AddField(@"filterCoefficient", _asnOptionalfilterCoefficient, new object[]{
                });
            }
            if ((ie.OptionalfilterCoefficientExtension != null))
            {
                formatData.BeginIE(@"filterCoefficientExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalfilterCoefficientExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficientExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUplinkPowerControlDedicated ie)
        {
            return @"uplinkPowerControlDedicated";
        }

    }
    
    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeQuantityConfigCDMA2000
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string measQuantityCDMA2000_ele = string.Empty;
            if ((ie.measQuantityCDMA2000 != 0))
            {
                if ((ie.measQuantityCDMA2000 != 1))
                {
                    measQuantityCDMA2000_ele = @"dBn2";
                }
                else
                {
                    measQuantityCDMA2000_ele = @"EcN0-PnPhase";
                }
            }
            else
            {
                measQuantityCDMA2000_ele = @"EcN0";
            }
            formatData.AddField(@"measQuantityCDMA2000", measQuantityCDMA2000_ele, new object[] {
            });
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigCDMA2000 ie)
        {
            return @"quantityConfigCDMA2000";
        }

    }
    
    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeQuantityConfigGERAN
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.BeginIE(@"measQuantityGERAN", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.measQuantityGERAN));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.measQuantityGERAN, formatData, context);
            formatData.EndIE();
            System.Nullable<byte> _asnOptionalextensionBit0 = ie.OptionalextensionBit0;
            System.Nullable<int> _asnOptionalextensionBitvalue1;
            if (_asnOptionalextensionBit0.HasValue)
            {
                _asnOptionalextensionBitvalue1 = new System.Nullable<int>((int)_asnOptionalextensionBit0);
            }
            else
            {
                _asnOptionalextensionBitvalue1 = default(System.Nullable<int>);
            }
            System.Nullable<int> _asnOptionalextensionBitPresent_1 = _asnOptionalextensionBitvalue1;
            if (_asnOptionalextensionBitPresent_1.HasValue == false)
            {
                return;
            }
            formatData.AddField(@"extensionBit-0", ie.OptionalextensionBit0);
            if (ie.OptionalfilterCoefficient.HasValue)
            {
                string _asnOptionalfilterCoefficient = string.Empty;
                _asnOptionalfilterCoefficient = string.Format("{0}", NORRIRA.Decoder.Text.L3Eps.Tables.FilterCoefficientTable.Lookup(ie.OptionalfilterCoefficient.Value));
                formatData.AddField(@"filterCoefficient", _asnOptionalfilterCoefficient, new object[]{
                });
            }
            if ((ie.OptionalfilterCoefficientExtension != null))
            {
                formatData.BeginIE(@"filterCoefficientExtension", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalfilterCoefficientExtension));
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalfilterCoefficientExtension, formatData, context);
                formatData.EndIE();
            }
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeQuantityConfigGERAN ie)
        {
            return @"quantityConfigGERAN";
        }

    }

    /// <summary>
    /// Extension methods for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0
    /// </summary>
    [GeneratedCode(@"EMPSL", @"2.0 (C#.NET)")]
    public static class IeMultiBandInfoList_v9e0
    {
        /// <summary>
        /// Formats the decoder type NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <param name="formatData">
        /// The current formatting data
        /// </param>
        /// <param name="context">
        /// The extended decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string _itemIndex__sequence_1 = string.Empty;
            if ((ie._sequence_1 != null))
            {
                formatData.BeginArray(@"_sequence_1", string.Empty);
                foreach (NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfo_v9e0 _items in ie._sequence_1)
                {
                    formatData.BeginArrayItem(_itemIndex__sequence_1);
                    NORRIRA.Decoder.Text.L3Eps.IeMultiBandInfo_v9e0.FormatIE(_items, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        
        /// <summary>
        /// Returns decoded value text for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The value text
        /// </returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Returns the name for the decoder type NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0
        /// </summary>
        /// <param name="ie">
        /// The decoder type instance
        /// </param>
        /// <returns>
        /// The name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList_v9e0 ie)
        {
            return @"multiBandInfoList-v9e0";
        }

    }

}
