/*
 * Turns decoded layer-3 information elements into a labelled text tree. Each static class adds
 * FormatIE, GetValueText and GetName extension methods for the message type of the same name.
 * Those methods name that type by its full namespace, because the class in this namespace would
 * otherwise be found first. FormatIE walks the element's members in a fixed order and skips
 * optional members that are null. It writes leaf values with formatData.AddField and wraps each
 * nested element in a BeginIE/EndIE pair whose body the child's own FormatIE fills. Enumerated
 * numbers become text through a lookup table or an inline chain of comparisons; the context object
 * is never read here and is only passed down to each child formatter.
 */
namespace NORRIRA.Decoder.Text.L3 {
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;


    /// <summary>
    /// Formatter for the measurement-control extension element, whose only shown member is an
    /// optional sfn-Offset-Validity value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControl_v3a0ext {

        /// <summary>
        /// Emits nothing when sfn-Offset-Validity is absent. In that case the caller's
        /// BeginIE/EndIE pair for this element encloses an empty node.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v3a0ext ie, FormatData formatData, TextDecoderContext context) {
			if (ie.Optionalsfn_Offset_Validity != null) {
	            string	sfn_Offset_Validity	=	string.Empty;
	            // The nullable's Value is read only after the null check above.
	            // SFN_Offset_ValidityTable.Lookup maps the raw number to display text, and the
	            // "{0}" format turns whatever Lookup returns into the string passed to AddField.
	            sfn_Offset_Validity	=	string.Format("{0}",
	                SFN_Offset_ValidityTable.Lookup(ie.Optionalsfn_Offset_Validity.Value));
	            // The printed label uses hyphens, while the member name uses underscores. Changing
	            // the member name does not change this label.
	            formatData.AddField("sfn-Offset-Validity", sfn_Offset_Validity);
	
	    	}

		}

        /// <summary>
        /// Always returns an empty string. A parent that calls BeginIE with this result therefore
        /// shows no inline value beside the element name, and every detail comes from FormatIE
        /// instead.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v3a0ext ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the type name without its Ie prefix as a fixed literal, so renaming the message
        /// type would not update this text.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControl_v3a0ext ie) {
            return "MeasurementControl_v3a0ext";
        }

    }


    /// <summary>
    /// Formatter for the radio-bearer-release extension element, with one optional
    /// ueMobilityStateIndicator member.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRadioBearerRelease_v770ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v770ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalueMobilityStateIndicator != null) {
	            string	ueMobilityStateIndicator	=	string.Empty;
	            // The label printed is ueMobilityStateIndicator, but the value text comes from
	            // High_MobilityDetectedTable, so the label and the table are named independently.
	            ueMobilityStateIndicator	=	string.Format("{0}",
	                High_MobilityDetectedTable.Lookup(ie.OptionalueMobilityStateIndicator.Value));
	            formatData.AddField("ueMobilityStateIndicator", ueMobilityStateIndicator);
	
	    	}

		}

        /// <summary>
        /// Empty like every other GetValueText in this namespace block, so the parent node carries
        /// only its label.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v770ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRadioBearerRelease_v770ext_IEs ie) {
            return "RadioBearerRelease_v770ext_IEs";
        }

    }


    /// <summary>
    /// Formatter for the uplink physical channel control extension element, with two optional
    /// members handled one after the other.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUplinkPhysicalChannelControl_v6a0ext_IEs {

        /// <summary>
        /// Each member is checked separately, so the output may hold either field, both of them or
        /// neither.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v6a0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.Optionaldesired_HS_SICH_PowerLevel != null) {
	            // This value is passed to AddField without a table or text conversion, unlike the
	            // enumerated fields. Its printed form depends on the AddField overload chosen for
	            // its type.
	            formatData.AddField("desired-HS-SICH-PowerLevel", ie.Optionaldesired_HS_SICH_PowerLevel);
		    }
            if (ie.Optionaltpc_Step_Size != null) {
                // The optional wrapper keeps the number in its own tpc_Step_Size member, and the
                // chain below maps that number by hand instead of through a lookup table.
                string	tpc_Step_Size	=	string.Empty;
                // For example, a stored 2 fails the tests for 0 and 1 and prints s3, while a
                // stored 3 prints spare1.
                if (ie.Optionaltpc_Step_Size.tpc_Step_Size == 0) {
                    tpc_Step_Size	= "s1";
                } else if (ie.Optionaltpc_Step_Size.tpc_Step_Size == 1) {
                    tpc_Step_Size	= "s2";
                } else if (ie.Optionaltpc_Step_Size.tpc_Step_Size == 2) {
                    tpc_Step_Size	= "s3";
                } else if (ie.Optionaltpc_Step_Size.tpc_Step_Size == 3) {
                    tpc_Step_Size	= "spare1";
                } else {
                    // Any number outside 0 to 3 still produces a tpc-Step-Size field, with this
                    // error text as its value. Malformed input is therefore shown in the output
                    // rather than dropped or thrown.
                    tpc_Step_Size	= "ERROR Unknown enum";
                }
                formatData.AddField("tpc-Step-Size", tpc_Step_Size);
		    }
		}

        /// <summary>
        /// Returns empty even though this element has fields. Those fields appear only as entries
        /// written by FormatIE inside the parent's node.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v6a0ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUplinkPhysicalChannelControl_v6a0ext_IEs ie) {
            return "UplinkPhysicalChannelControl_v6a0ext_IEs";
        }

    }


    /// <summary>
    /// Formatter for the r9 active-set-update element, in which every member is optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r9_IEs {

        /// <summary>
        /// Members are written in a fixed order. Each present nested element becomes a child node,
        /// and each present enumerated or flag value becomes a field. A member that is null leaves
        /// no trace in the output.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r9_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalactivationTime != null) {
		        // BeginIE takes the child's value text before the child's FormatIE runs, and EndIE
		        // closes the node afterwards. The three calls must stay paired and in this order,
		        // or later fields would land inside the wrong node.
		        formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
		        // The child formatter is called in static form and gets the same formatData and
		        // context, so its fields nest under the node opened just above.
		        IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewU_RNTI != null) {
		        formatData.BeginIE("newU-RNTI", IeU_RNTI.GetValueText(ie.OptionalnewU_RNTI));
		        IeU_RNTI.FormatIE(ie.OptionalnewU_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewH_RNTI != null) {
		        formatData.BeginIE("newH-RNTI", IeH_RNTI.GetValueText(ie.OptionalnewH_RNTI));
		        IeH_RNTI.FormatIE(ie.OptionalnewH_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewPrimary_E_RNTI != null) {
		        // Primary and secondary E-RNTI share the IeE_RNTI formatter, and only the label
		        // tells them apart in the output.
		        formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
		        IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewSecondary_E_RNTI != null) {
		        formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
		        IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalcn_InformationInfo != null) {
		        // The r9 element reuses the r6 formatter for cn-InformationInfo.
		        formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
		        IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionaldtx_drx_TimingInfo != null) {
		        formatData.BeginIE("dtx-drx-TimingInfo", IeDTX_DRX_TimingInfo_r7.GetValueText(ie.Optionaldtx_drx_TimingInfo));
		        IeDTX_DRX_TimingInfo_r7.FormatIE(ie.Optionaldtx_drx_TimingInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionaldtx_drx_Info != null) {
		        formatData.BeginIE("dtx-drx-Info", IeDTX_DRX_Info_r7.GetValueText(ie.Optionaldtx_drx_Info));
		        IeDTX_DRX_Info_r7.FormatIE(ie.Optionaldtx_drx_Info, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalhs_scch_LessInfo != null) {
		        formatData.BeginIE("hs-scch-LessInfo", IeHS_SCCH_LessInfo_r7.GetValueText(ie.Optionalhs_scch_LessInfo));
		        IeHS_SCCH_LessInfo_r7.FormatIE(ie.Optionalhs_scch_LessInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalmimoParameters != null) {
		        formatData.BeginIE("mimoParameters", IeMIMO_Parameters_r9.GetValueText(ie.OptionalmimoParameters));
		        IeMIMO_Parameters_r9.FormatIE(ie.OptionalmimoParameters, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalmaxAllowedUL_TX_Power != null) {
		        formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
		        IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalul_SecondaryCellInfoFDD != null) {
		        formatData.BeginIE("ul-SecondaryCellInfoFDD", IeUL_SecondaryCellInfoFDD.GetValueText(ie.Optionalul_SecondaryCellInfoFDD));
		        IeUL_SecondaryCellInfoFDD.FormatIE(ie.Optionalul_SecondaryCellInfoFDD, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_dch_ReconfigurationInfo_SecULFrequency != null) {
		        formatData.BeginIE("e-dch-ReconfigurationInfo-SecULFrequency", IeE_DCH_ReconfigurationInfo_SecULFrequency.GetValueText(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency));
		        IeE_DCH_ReconfigurationInfo_SecULFrequency.FormatIE(ie.Optionale_dch_ReconfigurationInfo_SecULFrequency, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_AdditionInformationList != null) {
		        // Uses the r9 list formatter, whereas IeActiveSetUpdate_r6_IEs below uses the r6
		        // formatter for the same rl-AdditionInformationList label.
		        formatData.BeginIE("rl-AdditionInformationList", IeRL_AdditionInformationList_r9.GetValueText(ie.Optionalrl_AdditionInformationList));
		        IeRL_AdditionInformationList_r9.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_AdditionInformationList_SecULFreq != null) {
		        formatData.BeginIE("rl-AdditionInformationList-SecULFreq", IeRL_AdditionInformationList_SecULFreq.GetValueText(ie.Optionalrl_AdditionInformationList_SecULFreq));
		        IeRL_AdditionInformationList_SecULFreq.FormatIE(ie.Optionalrl_AdditionInformationList_SecULFreq, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalservingCellChangeParameters != null) {
		        formatData.BeginIE("servingCellChangeParameters", IeServingCellChangeParameters.GetValueText(ie.OptionalservingCellChangeParameters));
		        IeServingCellChangeParameters.FormatIE(ie.OptionalservingCellChangeParameters, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_RemovalInformationList != null) {
		        formatData.BeginIE("rl-RemovalInformationList", IeRL_RemovalInformationList.GetValueText(ie.Optionalrl_RemovalInformationList));
		        IeRL_RemovalInformationList.FormatIE(ie.Optionalrl_RemovalInformationList, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_RemovalInformationList_SecULFreq != null) {
		        formatData.BeginIE("rl-RemovalInformationList-SecULFreq", IeRL_RemovalInformationList_SecULFreq.GetValueText(ie.Optionalrl_RemovalInformationList_SecULFreq));
		        IeRL_RemovalInformationList_SecULFreq.FormatIE(ie.Optionalrl_RemovalInformationList_SecULFreq, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionaltx_DiversityMode != null) {
	            string	tx_DiversityMode	=	string.Empty;
	            // Uses the same table as IeActiveSetUpdate_r6_IEs, so both print the same
	            // tx-DiversityMode text for the same stored number.
	            tx_DiversityMode	=	string.Format("{0}",
	                TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
	            formatData.AddField("tx-DiversityMode", tx_DiversityMode);
	
	    	}

			if (ie.Optionaldpc_Mode != null) {
	            string	dpc_Mode	=	string.Empty;
	            // DPC_ModeTable turns the raw number into its display text, and the result reaches
	            // AddField through the same "{0}" formatting as the other table lookups.
	            dpc_Mode	=	string.Format("{0}",
	                DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
	            formatData.AddField("dpc-Mode", dpc_Mode);
	
	    	}

			if (ie.Optionalserving_HSDSCH_CellInformation != null) {
		        // Uses the r9 variant of the serving HS-DSCH cell formatter, whereas the r6
		        // element uses the unsuffixed one.
		        formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation_r9.GetValueText(ie.Optionalserving_HSDSCH_CellInformation));
		        IeServing_HSDSCH_CellInformation_r9.FormatIE(ie.Optionalserving_HSDSCH_CellInformation, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_dch_ReconfigurationInfo != null) {
		        // Uses the r7 reconfiguration formatter here; the r6 element formats the same
		        // label with IeE_DCH_ReconfigurationInfo.
		        formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo_r7.GetValueText(ie.Optionale_dch_ReconfigurationInfo));
		        IeE_DCH_ReconfigurationInfo_r7.FormatIE(ie.Optionale_dch_ReconfigurationInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalul_16QAM_Config != null) {
		        formatData.BeginIE("ul-16QAM-Config", IeUL_16QAM_Config.GetValueText(ie.Optionalul_16QAM_Config));
		        IeUL_16QAM_Config.FormatIE(ie.Optionalul_16QAM_Config, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_dch_ReconfInfoSameCell != null) {
		        // The label names the member e-dch-ReconfInfoSameCell, while the formatter used is
		        // IeE_DCH_RL_InfoSameServingCell.
		        formatData.BeginIE("e-dch-ReconfInfoSameCell", IeE_DCH_RL_InfoSameServingCell.GetValueText(ie.Optionale_dch_ReconfInfoSameCell));
		        IeE_DCH_RL_InfoSameServingCell.FormatIE(ie.Optionale_dch_ReconfInfoSameCell, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_TFC_Boost_Info != null) {
		        formatData.BeginIE("e-TFC-Boost-Info", IeE_TFC_Boost_Info_r7.GetValueText(ie.Optionale_TFC_Boost_Info));
		        IeE_TFC_Boost_Info_r7.FormatIE(ie.Optionale_TFC_Boost_Info, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_DPDCH_PowerInterpolation != null) {
                string	e_DPDCH_PowerInterpolation	=	string.Empty;
                // The value is compared with 0 directly. A 0 prints False and any other number,
                // such as 1 or 7, prints True, so no stored value is ever reported as unknown.
                if ((ie.Optionale_DPDCH_PowerInterpolation == 0)) {
                    e_DPDCH_PowerInterpolation	= "False";
                } else {
                    e_DPDCH_PowerInterpolation	= "True";
                }
                formatData.AddField("e-DPDCH-PowerInterpolation", e_DPDCH_PowerInterpolation);
		    }

			if (ie.Optionaldl_SecondaryCellInfoFDD != null) {
		        formatData.BeginIE("dl-SecondaryCellInfoFDD", IeDL_SecondaryCellInfoFDD_r9.GetValueText(ie.Optionaldl_SecondaryCellInfoFDD));
		        IeDL_SecondaryCellInfoFDD_r9.FormatIE(ie.Optionaldl_SecondaryCellInfoFDD, formatData, context);
		        formatData.EndIE();
		    }

		}

        /// <summary>
        /// Empty, so the node for this element is identified only by the label its parent passes to
        /// BeginIE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r9_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r9_IEs ie) {
            return "ActiveSetUpdate_r9_IEs";
        }

    }


    /// <summary>
    /// Formatter for the measurement-report extension element, made up of four optional nested
    /// elements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementReport_v770ext_IEs {

        /// <summary>
        /// Adds no plain fields of its own, because every member is a nested element that gets its
        /// own child node.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v770ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalmeasuredResults != null) {
		        formatData.BeginIE("measuredResults", IeMeasuredResults_v770ext.GetValueText(ie.OptionalmeasuredResults));
		        IeMeasuredResults_v770ext.FormatIE(ie.OptionalmeasuredResults, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionaladditionalMeasuredResults != null) {
		        // The additionalMeasuredResults label is formatted by the list formatter
		        // IeMeasuredResultsList_v770xet, not by the IeMeasuredResults_v770ext formatter
		        // used just above.
		        formatData.BeginIE("additionalMeasuredResults", IeMeasuredResultsList_v770xet.GetValueText(ie.OptionaladditionalMeasuredResults));
		        IeMeasuredResultsList_v770xet.FormatIE(ie.OptionaladditionalMeasuredResults, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionaleventResults != null) {
		        formatData.BeginIE("eventResults", IeEventResults_v770ext.GetValueText(ie.OptionaleventResults));
		        IeEventResults_v770ext.FormatIE(ie.OptionaleventResults, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalue_Positioning_OTDOA_MeasuredResults != null) {
		        // The label omits the TDD part found in the formatter's name,
		        // IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext.
		        formatData.BeginIE("ue-Positioning-OTDOA-MeasuredResults", IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext.GetValueText(ie.Optionalue_Positioning_OTDOA_MeasuredResults));
		        IeUE_Positioning_OTDOA_MeasuredResultsTDD_ext.FormatIE(ie.Optionalue_Positioning_OTDOA_MeasuredResults, formatData, context);
		        formatData.EndIE();
		    }

		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v770ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementReport_v770ext_IEs ie) {
            return "MeasurementReport_v770ext_IEs";
        }

    }


    /// <summary>
    /// Formatter for the connection-setup-complete extension element, whose two members are
    /// presence-only flags.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_va40ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_va40ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			// Presence alone carries the meaning. The label already contains ": true", and
			// IeDummyIE supplies the node's value text and body, so a null member prints nothing
			// rather than false.
			if (ie.OptionalloggedMeasAvailable != null) {
		        formatData.BeginIE("loggedMeasAvailable: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedMeasAvailable));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedMeasAvailable, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalloggedANRResultsAvailable != null) {
		        // Handled in the same way as loggedMeasAvailable: the node appears only when the
		        // member is present.
		        formatData.BeginIE("loggedANRResultsAvailable: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalloggedANRResultsAvailable));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalloggedANRResultsAvailable, formatData, context);
		        formatData.EndIE();
		    }

		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_va40ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_va40ext_IEs ie) {
            return "RRCConnectionSetupComplete_va40ext_IEs";
        }

    }


    /// <summary>
    /// Formatter for the capability-enquiry extension element, whose single member is mandatory.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUECapabilityEnquiry_v4b0ext_IEs {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context) {
			// There is no null check, so the capabilityUpdateRequirement-r4-ext node is opened,
			// filled and closed on every call.
			formatData.BeginIE("capabilityUpdateRequirement-r4-ext", IeCapabilityUpdateRequirement_r4_ext.GetValueText(ie.capabilityUpdateRequirement_r4_ext));
	        IeCapabilityUpdateRequirement_r4_ext.FormatIE(ie.capabilityUpdateRequirement_r4_ext, formatData, context);
	        formatData.EndIE();
		}

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v4b0ext_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUECapabilityEnquiry_v4b0ext_IEs ie) {
            return "UECapabilityEnquiry_v4b0ext_IEs";
        }

    }


    /// <summary>
    /// Formatter for the r6 active-set-update element, in which every member is optional.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeActiveSetUpdate_r6_IEs {

        /// <summary>
        /// Covers a subset of the r9 members in the same relative order. Where r9 uses later
        /// formatter variants, this method uses the r6 or unsuffixed ones.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r6_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.OptionalactivationTime != null) {
		        formatData.BeginIE("activationTime", IeActivationTime.GetValueText(ie.OptionalactivationTime));
		        IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewU_RNTI != null) {
		        formatData.BeginIE("newU-RNTI", IeU_RNTI.GetValueText(ie.OptionalnewU_RNTI));
		        IeU_RNTI.FormatIE(ie.OptionalnewU_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewH_RNTI != null) {
		        formatData.BeginIE("newH-RNTI", IeH_RNTI.GetValueText(ie.OptionalnewH_RNTI));
		        IeH_RNTI.FormatIE(ie.OptionalnewH_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewPrimary_E_RNTI != null) {
		        formatData.BeginIE("newPrimary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
		        IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalnewSecondary_E_RNTI != null) {
		        formatData.BeginIE("newSecondary-E-RNTI", IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
		        IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalcn_InformationInfo != null) {
		        formatData.BeginIE("cn-InformationInfo", IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
		        IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalmaxAllowedUL_TX_Power != null) {
		        formatData.BeginIE("maxAllowedUL-TX-Power", IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
		        IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_AdditionInformationList != null) {
		        // Uses the r6 list formatter; the r9 element above uses
		        // IeRL_AdditionInformationList_r9 for the same label.
		        formatData.BeginIE("rl-AdditionInformationList", IeRL_AdditionInformationList_r6.GetValueText(ie.Optionalrl_AdditionInformationList));
		        IeRL_AdditionInformationList_r6.FormatIE(ie.Optionalrl_AdditionInformationList, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalrl_RemovalInformationList != null) {
		        formatData.BeginIE("rl-RemovalInformationList", IeRL_RemovalInformationList.GetValueText(ie.Optionalrl_RemovalInformationList));
		        IeRL_RemovalInformationList.FormatIE(ie.Optionalrl_RemovalInformationList, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionaltx_DiversityMode != null) {
	            string	tx_DiversityMode	=	string.Empty;
	            tx_DiversityMode	=	string.Format("{0}",
	                TX_DiversityModeTable.Lookup(ie.Optionaltx_DiversityMode.Value));
	            formatData.AddField("tx-DiversityMode", tx_DiversityMode);
	
	    	}

			if (ie.Optionaldpc_Mode != null) {
	            string	dpc_Mode	=	string.Empty;
	            dpc_Mode	=	string.Format("{0}",
	                DPC_ModeTable.Lookup(ie.Optionaldpc_Mode.Value));
	            formatData.AddField("dpc-Mode", dpc_Mode);
	
	    	}

			if (ie.Optionalserving_HSDSCH_CellInformation != null) {
		        // Uses the unsuffixed serving HS-DSCH cell formatter.
		        formatData.BeginIE("serving-HSDSCH-CellInformation", IeServing_HSDSCH_CellInformation.GetValueText(ie.Optionalserving_HSDSCH_CellInformation));
		        IeServing_HSDSCH_CellInformation.FormatIE(ie.Optionalserving_HSDSCH_CellInformation, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionale_dch_ReconfigurationInfo != null) {
		        // Uses the unsuffixed reconfiguration formatter; the r9 element formats the same
		        // label with IeE_DCH_ReconfigurationInfo_r7.
		        formatData.BeginIE("e-dch-ReconfigurationInfo", IeE_DCH_ReconfigurationInfo.GetValueText(ie.Optionale_dch_ReconfigurationInfo));
		        IeE_DCH_ReconfigurationInfo.FormatIE(ie.Optionale_dch_ReconfigurationInfo, formatData, context);
		        formatData.EndIE();
		    }

		}

        /// <summary>
        /// Empty, so a parent shows only the label it chose for this element.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r6_IEs ie) {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeActiveSetUpdate_r6_IEs ie) {
            return "ActiveSetUpdate_r6_IEs";
        }

    }


    /// <summary>
    /// Formatter for the r3 shared-channel allocation element, which mixes optional members with
    /// two mandatory ones.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalSharedChannelAllocation_r3_IEs {

        /// <summary>
        /// Output follows the member order. The mandatory rrc-TransactionIdentifier node comes
        /// after dsch-RNTI when that is present and before the remaining optional members, and the
        /// mandatory requestPCCPCHRSCP flag always comes last.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r3_IEs ie, FormatData formatData, TextDecoderContext context) {
			if (ie.Optionaldsch_RNTI != null) {
		        formatData.BeginIE("dsch-RNTI", IeDSCH_RNTI.GetValueText(ie.Optionaldsch_RNTI));
		        IeDSCH_RNTI.FormatIE(ie.Optionaldsch_RNTI, formatData, context);
		        formatData.EndIE();
		    }

			// Written without a null check because the member is mandatory. It is the only nested
			// node this method emits on every call.
			formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
	        IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
	        formatData.EndIE();

			if (ie.Optionalul_TimingAdvance != null) {
		        formatData.BeginIE("ul-TimingAdvance", IeUL_TimingAdvanceControl.GetValueText(ie.Optionalul_TimingAdvance));
		        IeUL_TimingAdvanceControl.FormatIE(ie.Optionalul_TimingAdvance, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalpusch_CapacityAllocationInfo != null) {
		        formatData.BeginIE("pusch-CapacityAllocationInfo", IePUSCH_CapacityAllocationInfo.GetValueText(ie.Optionalpusch_CapacityAllocationInfo));
		        IePUSCH_CapacityAllocationInfo.FormatIE(ie.Optionalpusch_CapacityAllocationInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.Optionalpdsch_CapacityAllocationInfo != null) {
		        formatData.BeginIE("pdsch-CapacityAllocationInfo", IePDSCH_CapacityAllocationInfo.GetValueText(ie.Optionalpdsch_CapacityAllocationInfo));
		        IePDSCH_CapacityAllocationInfo.FormatIE(ie.Optionalpdsch_CapacityAllocationInfo, formatData, context);
		        formatData.EndIE();
		    }

			if (ie.OptionalconfirmRequest != null) {
                string	confirmRequest	=	string.Empty;
                // A 0 prints confirmPDSCH and a 1 prints confirmPUSCH. Any other value prints the
                // error text, but the field is still added.
                if (ie.OptionalconfirmRequest.confirmRequest == 0) {
                    confirmRequest	= "confirmPDSCH";
                } else if (ie.OptionalconfirmRequest.confirmRequest == 1) {
                    confirmRequest	= "confirmPUSCH";
                } else {
                    confirmRequest	= "ERROR Unknown enum";
                }
                formatData.AddField("confirmRequest", confirmRequest);
		    }

			if (ie.OptionaltrafficVolumeReportRequest != null) {
	            // Passed to AddField as is, in the same way as desired-HS-SICH-PowerLevel above,
	            // so its text depends on the overload chosen for its type.
	            formatData.AddField("trafficVolumeReportRequest", ie.OptionaltrafficVolumeReportRequest);
		    }

			if (ie.OptionaliscpTimeslotList != null) {
		        // The ISCP timeslot list is formatted as its own child node through
		        // IeTimeslotList.
		        formatData.BeginIE("iscpTimeslotList", IeTimeslotList.GetValueText(ie.OptionaliscpTimeslotList));
		        IeTimeslotList.FormatIE(ie.OptionaliscpTimeslotList, formatData, context);
		        formatData.EndIE();
		    }

            {
                // The bare block only limits the scope of this local. Because the flag is
                // mandatory and unguarded, the field is added on every call.
                string	requestPCCPCHRSCP	=	string.Empty;
                // A 0 prints False and any other stored number prints True.
                if ((ie.requestPCCPCHRSCP == 0)) {
                    requestPCCPCHRSCP	= "False";
                } else {
                    requestPCCPCHRSCP	= "True";
                }
                formatData.AddField("requestPCCPCHRSCP", requestPCCPCHRSCP);
            }
		}

        /// <summary>
        /// Empty, so the element's content appears only through FormatIE.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r3_IEs ie) {
            return string.Empty;
        }

        /// <summary>
        /// Returns the type name without its Ie prefix as a fixed literal.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r3_IEs ie) {
            return "PhysicalSharedChannelAllocation_r3_IEs";
        }

    }

}
