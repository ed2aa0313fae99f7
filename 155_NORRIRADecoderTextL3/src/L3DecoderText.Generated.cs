namespace NORRIRA.Decoder.Text.L3
{
    using global::NORRIRA.Decoder.Framework;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages;
    using global::NORRIRA.Decoder.Messages.L3;
    using global::NORRIRA.Decoder.Messages.SharedUtility;
    using global::NORRIRA.DataModel;
    using global::NORRIRA.IdentityRepository;
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;

    #region // Type: IeNAS_Synchronisation_Indicator (structure)

    /// <summary>
    /// TS 24.008 v500 section 10.5.5.6
    /// This type is used for encoding/decoding of parameter NAS-Synchronisation-Indicator. Local usage only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNAS_Synchronisation_Indicator
    {
        /// <summary>
        /// Formats the fields of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Decoder context.</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeNAS_Synchronisation_Indicator ie, FormatData formatData, TextDecoderContext context)
        {
            var strBinary = new StringBuilder();
            if (ie._BitStringArray_NAS_Synchronisation_Indicator != null)
            {
                foreach (var byteVal in ie._BitStringArray_NAS_Synchronisation_Indicator)
                {
                    strBinary.Append(string.Format("{0}", byteVal));
                }

            }

            var strValues = strBinary.ToString();
            var strItem = string.Empty;
            if (ie._BitStringArray_NAS_Synchronisation_Indicator != null)
            {
                formatData.BeginArray("Binary string (Bin)", strValues);
                foreach (var strVal in ie._BitStringArray_NAS_Synchronisation_Indicator)
                {
                    strItem = string.Format("{0}", strVal);
                    formatData.BeginArrayItem(strItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeNAS_Synchronisation_Indicator ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeNAS_Synchronisation_Indicator ie)
        {
            return "NAS_Synchronisation_Indicator";
        }
    }

    #endregion

    #region // Type: IeTransChCriteriaList (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.7.87
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransChCriteriaList
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTransChCriteriaList ie, FormatData formatData, TextDecoderContext context)
        { 
			var strItem = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("TransChCriteriaList", string.Empty);
				foreach (global::NORRIRA.Decoder.Messages.L3.IeTransChCriteria item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strItem);
					IeTransChCriteria.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTransChCriteriaList ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTransChCriteriaList ie)
        {
			return "TransChCriteriaList";
        }
    }

    #endregion

    #region // Type: IeLoggedMeasNeighbourInfo_FDD (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.7.85
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggedMeasNeighbourInfo_FDD
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourInfo_FDD ie, FormatData formatData, TextDecoderContext context)
        { 
			formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.primaryCPICH_Info));
			IePrimaryCPICH_Info.FormatIE(ie.primaryCPICH_Info, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.cpich_RSCP));
			IeCPICH_RSCP.FormatIE(ie.cpich_RSCP, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.cpich_Ec_N0));
			IeCPICH_Ec_N0.FormatIE(ie.cpich_Ec_N0, formatData, context);
			formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourInfo_FDD ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLoggedMeasNeighbourInfo_FDD ie)
        {
			return "LoggedMeasNeighbourInfo_FDD";
        }
    }

    #endregion

    #region // Type: IeE_DCH_MinimumSet_E_TFCI (integer)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.29
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_DCH_MinimumSet_E_TFCI
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MinimumSet_E_TFCI ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MinimumSet_E_TFCI ie)
        {
            string strValue = string.Empty;

			strValue = string.Format("{0}", ie.E_DCH_MinimumSet_E_TFCI);

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_DCH_MinimumSet_E_TFCI ie)
        {
			return "E_DCH_MinimumSet_E_TFCI";
        }
    }

    #endregion

    #region // Type: IeGANSSMeasurementSignalList_v860ext (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.3.44a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGANSSMeasurementSignalList_v860ext
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList_v860ext ie, FormatData formatData, TextDecoderContext context)
        { 
			var strItem = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("GANSSMeasurementSignalList-v860ext", string.Empty);
				foreach (global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList_v860ext._sequence_1Element item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strItem);
					if (item.OptionalganssCodePhaseAmbiguityExt.HasValue) { formatData.AddField("ganssCodePhaseAmbiguityExt", item.OptionalganssCodePhaseAmbiguityExt); }
					formatData.BeginIE("ganssMeasurementParameters", IeGANSSMeasurementParameters_v860ext.GetValueText(item.ganssMeasurementParameters));
					IeGANSSMeasurementParameters_v860ext.FormatIE(item.ganssMeasurementParameters, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList_v860ext ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGANSSMeasurementSignalList_v860ext ie)
        {
			return "GANSSMeasurementSignalList_v860ext";
        }
    }

    #endregion

    #region // Type: IeAcquisitionSatInfoList_r10 (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.8.2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAcquisitionSatInfoList_r10
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_r10 ie, FormatData formatData, TextDecoderContext context)
        { 
			var strItem = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("AcquisitionSatInfoList-r10", string.Empty);
				foreach (global::NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfo_r10 item in ie._sequence_1)
				{
					formatData.BeginArrayItem(strItem);
					IeAcquisitionSatInfo_r10.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_r10 ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeAcquisitionSatInfoList_r10 ie)
        {
			return "AcquisitionSatInfoList_r10";
        }
    }

    #endregion

    #region // Type: IeE_ROCH_Information (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.98a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_ROCH_Information
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_ROCH_Information ie, FormatData formatData, TextDecoderContext context)
        { 
			formatData.BeginIE("e-ROCH-ChannelisationCode", IeE_ROCH_ChannelisationCode.GetValueText(ie.e_ROCH_ChannelisationCode));
			IeE_ROCH_ChannelisationCode.FormatIE(ie.e_ROCH_ChannelisationCode, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("e-roch-e-rnti", IeE_RNTI.GetValueText(ie.e_roch_e_rnti));
			IeE_RNTI.FormatIE(ie.e_roch_e_rnti, formatData, context);
			formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_ROCH_Information ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_ROCH_Information ie)
        {
			return "E_ROCH_Information";
        }
    }

    #endregion

    #region // Type: IeGPS_TOW_1sec (integer)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.3.45
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGPS_TOW_1sec
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeGPS_TOW_1sec ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeGPS_TOW_1sec ie)
        {
            string strValue = string.Empty;

			strValue = string.Format("{0}", ie.GPS_TOW_1sec);

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeGPS_TOW_1sec ie)
        {
			return "GPS_TOW_1sec";
        }
    }

    #endregion

    #region // Type: IeMaxCS_Delay (integer)

    /// <summary>
    /// Used to specify the Max CS delay. TS 25.301 v11.7.0 section 16.3.9
    /// This type is used for encoding/decoding of parameter Max-CS-Delay. Local usage only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMaxCS_Delay
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMaxCS_Delay ie, FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMaxCS_Delay ie)
        {
            string strValue = string.Empty;

			strValue = string.Format("{0}", ie.MaxCS_Delay);

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMaxCS_Delay ie)
        {
			return "MaxCS_Delay";
        }
    }

    #endregion

    #region // Type: IeE_HICH_Information_TDD384_768 (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.28a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_HICH_Information_TDD384_768
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD384_768 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("n-E-HICH", ie.n_E_HICH);
			formatData.AddField("tS-Number", ie.tS_Number);
			var strValue = string.Empty;
			if (ie._choice_2 == 0)
			{
				strValue = "tdd384";
			}
			else if (ie._choice_2 == 1)
			{
				strValue = "tdd768";
			}
			else
			{
				strValue = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", strValue);
			if (ie.Optionaltdd384.HasValue) 
			{ 
				var strIeValueText = string.Empty;
				strIeValueText = string.Format("{0}", Tables.DL_TS_ChannelisationCodeTable.Lookup(ie.Optionaltdd384.Value));
				formatData.AddField("tdd384", strIeValueText);
			}
			if (ie.Optionaltdd768.HasValue) 
			{ 
				var strIeValueText = string.Empty;
				strIeValueText = string.Format("{0}", Tables.DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.Optionaltdd768.Value));
				formatData.AddField("tdd768", strIeValueText);
			}
			var strEnum = string.Empty;
			if (ie.burst_Type == 0)
			{
				strEnum = "type1";
			}
			else if (ie.burst_Type == 1)
			{
				strEnum = "type2";
			}
			else
			{
				strEnum = "ERROR Unknown enum";
			}
			formatData.AddField("burst-Type", strEnum);
			var strMAAM_Mode = string.Empty;
			if (ie.midamble_Allocation_Mode == 0)
			{
				strMAAM_Mode = "default";
			}
			else if (ie.midamble_Allocation_Mode == 1)
			{
				strMAAM_Mode = "common";
			}
			else
			{
				strMAAM_Mode = "ERROR Unknown enum";
			}
			formatData.AddField("midamble-Allocation-Mode", strMAAM_Mode);
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD384_768 ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_TDD384_768 ie)
        {
			return "E_HICH_Information_TDD384_768";
        }
    }

    #endregion

    #region // Type: IeTFCS (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.90
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTFCS
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeTFCS ie, FormatData formatData, TextDecoderContext context)
        {
			var strValue = string.Empty;
			if (ie._choice_2 == 0)
			{
				strValue = "normalTFCI-Signalling";
			}
			else if (ie._choice_2 == 1)
			{
				strValue = "dummy";
			}
			else
			{
				strValue = "ERROR Unknown choice";
			}
			formatData.AddField("TFCS", strValue);
			if (ie.OptionalnormalTFCI_Signalling != null) 
			{ 
				formatData.BeginIE("normalTFCI-Signalling", IeExplicitTFCS_Configuration.GetValueText(ie.OptionalnormalTFCI_Signalling));
				IeExplicitTFCS_Configuration.FormatIE(ie.OptionalnormalTFCI_Signalling, formatData, context);
				formatData.EndIE();
			}
			if (ie.Optionaldummy != null) 
			{ 
				formatData.BeginIE("dummy", IeSplitTFCI_Signalling.GetValueText(ie.Optionaldummy));
				IeSplitTFCI_Signalling.FormatIE(ie.Optionaldummy, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeTFCS ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeTFCS ie)
        {
			return "TFCS";
        }
    }

    #endregion

    #region // Type: IeSchedulingInformationSIB (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.8.8a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSchedulingInformationSIB
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformationSIB ie, FormatData formatData, TextDecoderContext context)
        { 
			formatData.BeginIE("sib-Type", IeSIB_TypeAndTag.GetValueText(ie.sib_Type));
			IeSIB_TypeAndTag.FormatIE(ie.sib_Type, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("scheduling", IeSchedulingInformation.GetValueText(ie.scheduling));
			IeSchedulingInformation.FormatIE(ie.scheduling, formatData, context);
			formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformationSIB ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSchedulingInformationSIB ie)
        {
			return "SchedulingInformationSIB";
        }
    }

    #endregion

    #region // Type: IeQualityReportingCriteriaSingle (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.7.85a
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualityReportingCriteriaSingle
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeQualityReportingCriteriaSingle ie, FormatData formatData, TextDecoderContext context)
        { 
			formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.transportChannelIdentity));
			IeTransportChannelIdentity.FormatIE(ie.transportChannelIdentity, formatData, context);
			formatData.EndIE();
			formatData.AddField("totalCRC", ie.totalCRC);
			formatData.AddField("badCRC", ie.badCRC);
			formatData.AddField("pendingAfterTrigger", ie.pendingAfterTrigger);
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeQualityReportingCriteriaSingle ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeQualityReportingCriteriaSingle ie)
        {
			return "QualityReportingCriteriaSingle";
        }
    }

    #endregion

    #region // Type: IeUE_Positioning_EventParam_r7 (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.7.140
    /// Used to signal the type of measurement / event for which the Measurement Control message is relevant.
    /// This type is used for encoding/decoding of parameter UE-Positioning-EventParam-r7. Local usage only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_EventParam_r7
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam_r7 ie, FormatData formatData, TextDecoderContext context)
        {
			var strValue = string.Empty;
			strValue = string.Format("{0}", Tables.ReportingAmountTable.Lookup(ie.reportingAmount));
			formatData.AddField("reportingAmount", strValue);
			var strMeasurementParam = string.Empty;
			if (ie.reportFirstFix == 0)
			{
				strMeasurementParam = "False";
			}
			else
			{
				strMeasurementParam = "True";
			}
			formatData.AddField("reportFirstFix", strMeasurementParam);
			var strValue2 = string.Empty;
			strValue2 = string.Format("{0}", Tables.UE_Positioning_MeasurementIntervalTable.Lookup(ie.measurementInterval));
			formatData.AddField("measurementInterval", strValue2);
			formatData.BeginIE("eventSpecificInfo", IeUE_Positioning_EventSpecificInfo_r7.GetValueText(ie.eventSpecificInfo));
			IeUE_Positioning_EventSpecificInfo_r7.FormatIE(ie.eventSpecificInfo, formatData, context);
			formatData.EndIE();
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam_r7 ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeUE_Positioning_EventParam_r7 ie)
        {
			return "UE_Positioning_EventParam_r7";
        }
    }

    #endregion

    #region // Type: IeE_HICH_Information_r11 (structure)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.20
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeE_HICH_Information_r11
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_r11 ie, FormatData formatData, TextDecoderContext context)
        { 
			formatData.BeginIE("channelisationCode", IeE_HICH_ChannelisationCode.GetValueText(ie.channelisationCode));
			IeE_HICH_ChannelisationCode.FormatIE(ie.channelisationCode, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("signatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.signatureSequence));
			IeE_HICH_RGCH_SignatureSequence.FormatIE(ie.signatureSequence, formatData, context);
			formatData.EndIE();
			if (ie.OptionalsecondarySignatureSequence != null) 
			{ 
				formatData.BeginIE("secondarySignatureSequence", IeE_HICH_RGCH_SignatureSequence.GetValueText(ie.OptionalsecondarySignatureSequence));
				IeE_HICH_RGCH_SignatureSequence.FormatIE(ie.OptionalsecondarySignatureSequence, formatData, context);
				formatData.EndIE();
			}
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_r11 ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeE_HICH_Information_r11 ie)
        {
			return "E_HICH_Information_r11";
        }
    }

    #endregion

    #region // Type: IeMAC_d_HFN_initial_value (bitstring)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.42
    /// This type is used for encoding/decoding of parameter MAC-d-HFN-initial-value. Local usage only.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMAC_d_HFN_initial_value
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeMAC_d_HFN_initial_value ie, FormatData formatData, TextDecoderContext context)
        {
            var strBinary = new StringBuilder();
            if (ie._BitStringArray_MAC_d_HFN_initial_value != null)
            {
                foreach (var byteVal in ie._BitStringArray_MAC_d_HFN_initial_value)
                {
                    strBinary.Append(string.Format("{0}", byteVal));
                }

            }

            var strValues = strBinary.ToString();
            var strItem = string.Empty;
            if (ie._BitStringArray_MAC_d_HFN_initial_value != null)
            {
                formatData.BeginArray("Binary string (Bin)", strValues);
                foreach (var strVal in ie._BitStringArray_MAC_d_HFN_initial_value)
                {
                    strItem = string.Format("{0}", strVal);
                    formatData.BeginArrayItem(strItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeMAC_d_HFN_initial_value ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeMAC_d_HFN_initial_value ie)
        {
			return "MAC_d_HFN_initial_value";
        }
    }

    #endregion

    #region // Type: IeSF256_AndCodeNumber (choice)

    /// <summary>
    /// TS 25.331 v11.7.0 section 10.3.6.82
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSF256_AndCodeNumber
    {
        /// <summary>
        /// Formats the fields of the specified element
        /// </summary>
        /// <param name="ie">Element to be formatted as a field</param>
        /// <param name="formatData">Format data</param>
        /// <param name="context">Decoder context</param>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeSF256_AndCodeNumber ie, FormatData formatData, TextDecoderContext context)
        {
			var strSF256_CodeNumber = string.Empty;
			if (ie._choice_2 == 0)
			{
				strSF256_CodeNumber = "sf4";
			}
			else if (ie._choice_2 == 1)
			{
				strSF256_CodeNumber = "sf8";
			}
			else if (ie._choice_2 == 2)
			{
				strSF256_CodeNumber = "sf16";
			}
			else if (ie._choice_2 == 3)
			{
				strSF256_CodeNumber = "sf32";
			}
			else if (ie._choice_2 == 4)
			{
				strSF256_CodeNumber = "sf64";
			}
			else if (ie._choice_2 == 5)
			{
				strSF256_CodeNumber = "sf128";
			}
			else if (ie._choice_2 == 6)
			{
				strSF256_CodeNumber = "sf256";
			}
			else
			{
				strSF256_CodeNumber = "ERROR Unknown choice";
			}
			formatData.AddField("SF256-AndCodeNumber", strSF256_CodeNumber);
			if (ie.Optionalsf4.HasValue) { formatData.AddField("sf4", ie.Optionalsf4); }
			if (ie.Optionalsf8.HasValue) { formatData.AddField("sf8", ie.Optionalsf8); }
			if (ie.Optionalsf16.HasValue) { formatData.AddField("sf16", ie.Optionalsf16); }
			if (ie.Optionalsf32.HasValue) { formatData.AddField("sf32", ie.Optionalsf32); }
			if (ie.Optionalsf64.HasValue) { formatData.AddField("sf64", ie.Optionalsf64); }
			if (ie.Optionalsf128.HasValue) { formatData.AddField("sf128", ie.Optionalsf128); }
			if (ie.Optionalsf256.HasValue) { formatData.AddField("sf256", ie.Optionalsf256); }
        }

        /// <summary>
        /// Gets the value text for the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Value text for the specified element.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeSF256_AndCodeNumber ie)
        {
            string strValue = string.Empty;

            return strValue;
        }

        /// <summary>
        /// Gets the name of the specified element.
        /// </summary>
        /// <param name="ie">Element to be formatted as a field.</param>
        /// <returns>Parameter name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeSF256_AndCodeNumber ie)
        {
			return "SF256_AndCodeNumber";
        }
    }

    #endregion

}
