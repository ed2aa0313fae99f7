namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;

    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;

    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfoSIB_11_12_HCS_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - value 
			if (ie.Optionalq_Offset1S_N != null)
			{
				formatData.BeginIE("q-Offset1S-N", ie.Optionalq_Offset1S_N.GetValueText());
				ie.Optionalq_Offset1S_N.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalq_Offset2S_N != null)
			{
				formatData.BeginIE("q-Offset2S-N", ie.Optionalq_Offset2S_N.GetValueText());
				ie.Optionalq_Offset2S_N.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
				ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalhcs_NeighbouringCellInformation_ECN0 != null)
			{
				formatData.BeginIE("hcs-NeighbouringCellInformation-ECN0", ie.Optionalhcs_NeighbouringCellInformation_ECN0.GetValueText());
				ie.Optionalhcs_NeighbouringCellInformation_ECN0.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// choice element 
			String _choiceOutput = String.Empty;
			if (ie._choice_2 == 0)
			{
				_choiceOutput = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				_choiceOutput = "tdd";
			}
			else if (ie._choice_2 == 2)
			{
				_choiceOutput = "gsm";
			}
			else 
			{
			    _choiceOutput = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", _choiceOutput);

			if (ie.Optionalfdd != null)
			{
				if (ie.Optionalfdd.Optionalq_QualMin != null)
				{
					formatData.BeginIE("q-QualMin", ie.Optionalfdd.Optionalq_QualMin.GetValueText());
					ie.Optionalfdd.Optionalq_QualMin.FormatIE(formatData, context);
					formatData.EndIE();
				}

				if (ie.Optionalfdd.Optionalq_RxlevMin != null)
				{
					formatData.BeginIE("q-RxlevMin", ie.Optionalfdd.Optionalq_RxlevMin.GetValueText());
					ie.Optionalfdd.Optionalq_RxlevMin.FormatIE(formatData, context);
					formatData.EndIE();
				}

			}

		if (ie.Optionaltdd != null)
		{
			if (ie.Optionaltdd.Optionalq_RxlevMin != null)
			{
				formatData.BeginIE("q-RxlevMin", ie.Optionaltdd.Optionalq_RxlevMin.GetValueText());
				ie.Optionaltdd.Optionalq_RxlevMin.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		if (ie.Optionalgsm != null)
		{
			if (ie.Optionalgsm.Optionalq_RxlevMin != null)
			{
				formatData.BeginIE("q-RxlevMin", ie.Optionalgsm.Optionalq_RxlevMin.GetValueText());
				ie.Optionalgsm.Optionalq_RxlevMin.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}
		}

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_HCS_ECN0 ie)
        {
		    return "CellSelectReselectInfoSIB_11_12_HCS_ECN0";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFDPCH_SlotFormat
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFDPCH_SlotFormat ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeFDPCH_SlotFormat ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.FDPCH_SlotFormat);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeFDPCH_SlotFormat ie)
        {
		    return "FDPCH_SlotFormat";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSecondaryCPICH_Info
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSecondaryCPICH_Info ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - reference
			if (ie.OptionalsecondaryDL_ScramblingCode != null)
			{
				formatData.BeginIE("secondaryDL-ScramblingCode", ie.OptionalsecondaryDL_ScramblingCode.GetValueText());
				ie.OptionalsecondaryDL_ScramblingCode.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("channelisationCode", ie.channelisationCode.GetValueText());
			ie.channelisationCode.FormatIE(formatData, context);
			formatData.EndIE();

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSecondaryCPICH_Info ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSecondaryCPICH_Info ie)
        {
		    return "SecondaryCPICH_Info";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEARFCNExtension
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEARFCNExtension ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEARFCNExtension ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.EARFCNExtension);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEARFCNExtension ie)
        {
		    return "EARFCNExtension";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTPC_CombinationIndex
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTPC_CombinationIndex ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTPC_CombinationIndex ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.TPC_CombinationIndex);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTPC_CombinationIndex ie)
        {
		    return "TPC_CombinationIndex";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellSelectReselectInfoSIB_11_12_ECN0
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - value 
			if (ie.Optionalq_Offset1S_N != null)
			{
				formatData.BeginIE("q-Offset1S-N", ie.Optionalq_Offset1S_N.GetValueText());
				ie.Optionalq_Offset1S_N.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionalq_Offset2S_N != null)
			{
				formatData.BeginIE("q-Offset2S-N", ie.Optionalq_Offset2S_N.GetValueText());
				ie.Optionalq_Offset2S_N.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionalmaxAllowedUL_TX_Power != null)
			{
				formatData.BeginIE("maxAllowedUL-TX-Power", ie.OptionalmaxAllowedUL_TX_Power.GetValueText());
				ie.OptionalmaxAllowedUL_TX_Power.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// choice element 
			String _choiceOutput = String.Empty;
			if (ie._choice_2 == 0)
			{
				_choiceOutput = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				_choiceOutput = "tdd";
			}
			else if (ie._choice_2 == 2)
			{
				_choiceOutput = "gsm";
			}
			else 
			{
			    _choiceOutput = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", _choiceOutput);

			if (ie.Optionalfdd != null)
			{
				if (ie.Optionalfdd.Optionalq_QualMin != null)
				{
					formatData.BeginIE("q-QualMin", ie.Optionalfdd.Optionalq_QualMin.GetValueText());
					ie.Optionalfdd.Optionalq_QualMin.FormatIE(formatData, context);
					formatData.EndIE();
				}

				if (ie.Optionalfdd.Optionalq_RxlevMin != null)
				{
					formatData.BeginIE("q-RxlevMin", ie.Optionalfdd.Optionalq_RxlevMin.GetValueText());
					ie.Optionalfdd.Optionalq_RxlevMin.FormatIE(formatData, context);
					formatData.EndIE();
				}

			}

		if (ie.Optionaltdd != null)
		{
			if (ie.Optionaltdd.Optionalq_RxlevMin != null)
			{
				formatData.BeginIE("q-RxlevMin", ie.Optionaltdd.Optionalq_RxlevMin.GetValueText());
				ie.Optionaltdd.Optionalq_RxlevMin.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		if (ie.Optionalgsm != null)
		{
			if (ie.Optionalgsm.Optionalq_RxlevMin != null)
			{
				formatData.BeginIE("q-RxlevMin", ie.Optionalgsm.Optionalq_RxlevMin.GetValueText());
				ie.Optionalgsm.Optionalq_RxlevMin.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}
		}

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfoSIB_11_12_ECN0 ie)
        {
		    return "CellSelectReselectInfoSIB_11_12_ECN0";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLosslessSRNS_RelocSupport
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLosslessSRNS_RelocSupport ie, FormatData formatData, TextDecoderContext context) 
        { 
			// choice element 
			String _choiceOutput = String.Empty;
			if (ie._choice_2 == 0)
			{
				_choiceOutput = "supported";
			}
			else if (ie._choice_2 == 1)
			{
				_choiceOutput = "notSupported";
			}
			else 
			{
			    _choiceOutput = "ERROR Unknown choice";
			}
			formatData.AddField("LosslessSRNS-RelocSupport", _choiceOutput);

			if (ie.Optionalsupported != null)
			{
				Type _Optionalsupported_IntegerType = typeof(NORRIRA.Decoder.Text.L3.Tables.MaxPDCP_SN_WindowSizeTable);
				if (_Optionalsupported_IntegerType != null)
				{
					String _Optionalsupported_answer = String.Empty;
					_Optionalsupported_answer = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxPDCP_SN_WindowSizeTable.Lookup(ie.Optionalsupported.Value));
					formatData.AddField("supported", _Optionalsupported_answer);
				}
			}
		}

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeLosslessSRNS_RelocSupport ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLosslessSRNS_RelocSupport ie)
        {
		    return "LosslessSRNS_RelocSupport";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Info_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r7 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - value 
			if (ie.Optionalul_RLC_Mode != null)
			{
				formatData.BeginIE("ul-RLC-Mode", ie.Optionalul_RLC_Mode.GetValueText());
				ie.Optionalul_RLC_Mode.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionaldl_RLC_Mode != null)
			{
				formatData.BeginIE("dl-RLC-Mode", ie.Optionaldl_RLC_Mode.GetValueText());
				ie.Optionaldl_RLC_Mode.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// flag element 
			String _rlc_OneSidedReEstOutput = String.Empty;
			if (ie.rlc_OneSidedReEst == 0)
			{
				_rlc_OneSidedReEstOutput = "False";
			}
			else
			{
			    _rlc_OneSidedReEstOutput = "True";
			}
			formatData.AddField("rlc-OneSidedReEst", _rlc_OneSidedReEstOutput);

			if (ie.OptionalaltE_bitInterpretation != null)
			{
				formatData.BeginIE("altE-bitInterpretation: true", ie.OptionalaltE_bitInterpretation.GetValueText());
				ie.OptionalaltE_bitInterpretation.FormatIE(formatData, context);
				formatData.EndIE();
			}

			if (ie.OptionaluseSpecialValueOfHEField != null)
			{
				formatData.BeginIE("useSpecialValueOfHEField: true", ie.OptionaluseSpecialValueOfHEField.GetValueText());
				ie.OptionaluseSpecialValueOfHEField.FormatIE(formatData, context);
				formatData.EndIE();
			}

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r7 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Info_r7 ie)
        {
		    return "RLC_Info_r7";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_ChanCodes_List_LCR
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_List_LCR ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceOfElement - sequenceLengthMax 
			String _sequenceOutput = String.Empty;
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("PRACH-ChanCodes-List-LCR", String.Empty);
			foreach (TDD_PRACH_CCode_LCR_r4 _n1 in ie._sequence_1)
			{
				Type _sequenceItemType = typeof(NORRIRA.Decoder.Text.L3.Tables.TDD_PRACH_CCode_LCR_r4Table);
				if (_sequenceItemType != null)
				{
					_sequenceOutput = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TDD_PRACH_CCode_LCR_r4Table.Lookup(_n1));
					
					formatData.BeginArrayItem(_sequenceOutput);
					formatData.EndArrayItem();
				}

			}
			formatData.EndArray();
			}
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_List_LCR ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_ChanCodes_List_LCR ie)
        {
		    return "PRACH_ChanCodes_List_LCR";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvent2f_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r6 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - value 
			formatData.BeginIE("usedFreqThreshold", ie.usedFreqThreshold.GetValueText());
			ie.usedFreqThreshold.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE("usedFreqW", ie.usedFreqW.GetValueText());
			ie.usedFreqW.FormatIE(formatData, context);
			formatData.EndIE();

			formatData.BeginIE("hysteresis", ie.hysteresis.GetValueText());
			ie.hysteresis.FormatIE(formatData, context);
			formatData.EndIE();

			// simpleElement - type
			Type _timeToTriggerType = typeof(NORRIRA.Decoder.Text.L3.Tables.TimeToTriggerTable);

			if (_timeToTriggerType != null)
			{
				String _timeToTriggerOutput = String.Empty;
				_timeToTriggerOutput = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.TimeToTriggerTable.Lookup(ie.timeToTrigger));
				formatData.AddField("timeToTrigger", _timeToTriggerOutput);
			}

			if (ie.OptionalreportingCellStatus != null)
			{
				formatData.BeginIE("reportingCellStatus", ie.OptionalreportingCellStatus.GetValueText());
				ie.OptionalreportingCellStatus.FormatIE(formatData, context);
				formatData.EndIE();
			}

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r6 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeEvent2f_r6 ie)
        {
		    return "Event2f_r6";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_Configuration_TDD768
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD768 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - reference
			formatData.BeginIE("timeslotNumber", ie.timeslotNumber.GetValueText());
			ie.timeslotNumber.FormatIE(formatData, context);
			formatData.EndIE();

			// simpleElement - type
			Type _channelisationCodeType = typeof(NORRIRA.Decoder.Text.L3.Tables.DL_TS_ChannelisationCode_VHCRTable);

			if (_channelisationCodeType != null)
			{
				String _channelisationCodeOutput = String.Empty;
				_channelisationCodeOutput = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.DL_TS_ChannelisationCode_VHCRTable.Lookup(ie.channelisationCode));
				formatData.AddField("channelisationCode", _channelisationCodeOutput);
			}

			// choice element 
			String _choiceOutput = String.Empty;
			if (ie._choice_2 == 0)
			{
				_choiceOutput = "defaultMidamble";
			}
			else if (ie._choice_2 == 1)
			{
				_choiceOutput = "ueSpecificMidamble";
			}
			else 
			{
			    _choiceOutput = "ERROR Unknown choice";
			}
			formatData.AddField("midambleAllocationMode", _choiceOutput);

			if (ie.OptionalueSpecificMidamblemidambleShift != null)
			{
				formatData.BeginIE("midambleShift", ie.OptionalueSpecificMidamblemidambleShift.GetValueText());
				ie.OptionalueSpecificMidamblemidambleShift.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// simpleElement - type
			Type _midambleconfigurationType = typeof(NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table);

			if (_midambleconfigurationType != null)
			{
				String _midambleconfigurationOutput = String.Empty;
				_midambleconfigurationOutput = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.midambleconfiguration));
				formatData.AddField("midambleconfiguration", _midambleconfigurationOutput);
			}

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD768 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_Configuration_TDD768 ie)
        {
		    return "HS_SICH_Configuration_TDD768";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDeltaPRC
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDeltaPRC ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDeltaPRC ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.DeltaPRC);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDeltaPRC ie)
        {
		    return "DeltaPRC";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDataBitAssistanceList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceList ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceOfElement - extensionmarker1 
			String _sequenceOutput = String.Empty;
			if (ie._sequence_1 != null)
			{
			formatData.BeginArray("DataBitAssistanceList", String.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceSat _n1 in ie._sequence_1)
			{
					formatData.BeginArrayItem(_sequenceOutput);
					_n1.FormatIE(formatData, context);
					formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceList ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDataBitAssistanceList ie)
        {
		    return "DataBitAssistanceList";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTimeslotNumber_PRACH_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_PRACH_LCR_r4 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_PRACH_LCR_r4 ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.TimeslotNumber_PRACH_LCR_r4);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeTimeslotNumber_PRACH_LCR_r4 ie)
        {
		    return "TimeslotNumber_PRACH_LCR_r4";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeASCSetting_TDD_LCR_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_LCR_r4 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - value 
			if (ie.OptionalaccessServiceClass_TDD_LCR != null)
			{
				formatData.BeginIE("accessServiceClass-TDD-LCR", ie.OptionalaccessServiceClass_TDD_LCR.GetValueText());
				ie.OptionalaccessServiceClass_TDD_LCR.FormatIE(formatData, context);
				formatData.EndIE();
			}

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_LCR_r4 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeASCSetting_TDD_LCR_r4 ie)
        {
		    return "ASCSetting_TDD_LCR_r4";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMultiCodeInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMultiCodeInfo ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMultiCodeInfo ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.MultiCodeInfo);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeMultiCodeInfo ie)
        {
		    return "MultiCodeInfo";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_CCTrCh_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r7 ie, FormatData formatData, TextDecoderContext context) 
        { 
			// sequenceElement - aggregation 
			if (ie.Optionaltfcs_ID != null)
			{
				formatData.BeginIE("tfcs-ID", ie.Optionaltfcs_ID.GetValueText());
				ie.Optionaltfcs_ID.FormatIE(formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE("timeInfo", ie.timeInfo.GetValueText());
			ie.timeInfo.FormatIE(formatData, context);
			formatData.EndIE();

			if (ie.OptionalcommonTimeslotInfo != null)
			{
				formatData.BeginIE("commonTimeslotInfo", ie.OptionalcommonTimeslotInfo.GetValueText());
				ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// choice element 
			String _choiceOutput = String.Empty;
			if (ie._choice_2 == 0)
			{
				_choiceOutput = "tdd384";
			}
			else if (ie._choice_2 == 1)
			{
				_choiceOutput = "tdd768";
			}
			else if (ie._choice_2 == 2)
			{
				_choiceOutput = "tdd128";
			}
			else 
			{
			    _choiceOutput = "ERROR Unknown choice";
			}
			formatData.AddField("tddOption", _choiceOutput);

		if (ie.Optionaltdd384 != null)
		{
			if (ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes != null)
			{
				formatData.BeginIE("dl-CCTrCH-TimeslotsCodes", ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes.GetValueText());
				ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		if (ie.Optionaltdd768 != null)
		{
			if (ie.Optionaltdd768.Optionaldl_CCTrCH_TimeslotsCodes != null)
			{
				formatData.BeginIE("dl-CCTrCH-TimeslotsCodes", ie.Optionaltdd768.Optionaldl_CCTrCH_TimeslotsCodes.GetValueText());
				ie.Optionaltdd768.Optionaldl_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		if (ie.Optionaltdd128 != null)
		{
			if (ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes != null)
			{
				formatData.BeginIE("dl-CCTrCH-TimeslotsCodes", ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes.GetValueText());
				ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

			if (ie.Optionalul_CCTrChTPCList != null)
			{
				formatData.BeginIE("ul-CCTrChTPCList", ie.Optionalul_CCTrChTPCList.GetValueText());
				ie.Optionalul_CCTrChTPCList.FormatIE(formatData, context);
				formatData.EndIE();
			}

        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r7 ie)
        {
            return String.Empty;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r7 ie)
        {
		    return "DL_CCTrCh_r7";
		} 
    } 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRC
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRC ie, FormatData formatData, TextDecoderContext context) 
        { 
			// simpleElement - type
			// no text formatting function - simple type
        } 

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRC ie)
        {
			String _answer = String.Empty;
			_answer = String.Format("{0}", ie.RRC);
            return _answer;
        } 

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeRRC ie)
        {
		    return "RRC";
		} 
    } 
}
