namespace NORRIRA.Decoder.Text.L3
{
	using System;

	/// <summary>
	/// Data type provides formatting interface to CellUpdateConfirm_r6_IEs
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCellUpdateConfirm_r6_IEs
	{
		/// <summary>
		/// Structure type serializing function for CellUpdateConfirm_r6_IEs
		/// </summary>
		/// <param name="ie">The CellUpdateConfirm_r6_IEs structure you wish to decode.</param>
		/// <param name="formatData">FormatData instance containing the decoding context.</param>
		/// <param name="context">TextDecoderContext instance that we hope contains needed environment reference needed for decoding.</param>
		/// <returns>None</returns>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r6_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( (object)ie.OptionalintegrityProtectionModeInfo != null )
			{
				formatData.BeginIE( "integrityProtectionModeInfo" ,  IeIntegrityProtectionModeInfo.GetValueText(ie.OptionalintegrityProtectionModeInfo));
				IeIntegrityProtectionModeInfo.FormatIE(ie.OptionalintegrityProtectionModeInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalcipheringModeInfo != null )
			{
				formatData.BeginIE( "cipheringModeInfo" ,  IeCipheringModeInfo.GetValueText(ie.OptionalcipheringModeInfo));
				IeCipheringModeInfo.FormatIE(ie.OptionalcipheringModeInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalactivationTime != null )
			{
				formatData.BeginIE( "activationTime" ,  IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalnew_U_RNTI != null )
			{
				formatData.BeginIE( "new-U-RNTI" ,  IeU_RNTI.GetValueText(ie.Optionalnew_U_RNTI));
				IeU_RNTI.FormatIE(ie.Optionalnew_U_RNTI, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalnew_C_RNTI != null )
			{
				formatData.BeginIE( "new-C-RNTI" ,  IeC_RNTI.GetValueText(ie.Optionalnew_C_RNTI));
				IeC_RNTI.FormatIE(ie.Optionalnew_C_RNTI, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalnew_DSCH_RNTI != null )
			{
				formatData.BeginIE( "new-DSCH-RNTI" ,  IeDSCH_RNTI.GetValueText(ie.Optionalnew_DSCH_RNTI));
				IeDSCH_RNTI.FormatIE(ie.Optionalnew_DSCH_RNTI, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalnew_H_RNTI != null )
			{
				formatData.BeginIE( "new-H-RNTI" ,  IeH_RNTI.GetValueText(ie.Optionalnew_H_RNTI));
				IeH_RNTI.FormatIE(ie.Optionalnew_H_RNTI, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalnewPrimary_E_RNTI != null )
			{
				formatData.BeginIE( "newPrimary-E-RNTI" ,  IeE_RNTI.GetValueText(ie.OptionalnewPrimary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewPrimary_E_RNTI, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalnewSecondary_E_RNTI != null )
			{
				formatData.BeginIE( "newSecondary-E-RNTI" ,  IeE_RNTI.GetValueText(ie.OptionalnewSecondary_E_RNTI));
				IeE_RNTI.FormatIE(ie.OptionalnewSecondary_E_RNTI, formatData, context);
				formatData.EndIE();
			}
			{
				string formatted = String.Empty;
				formatted = String.Format("{0}", Tables.RRC_StateIndicatorTable.Lookup(ie.rrc_StateIndicator));
			    formatData.AddField("rrc-StateIndicator", formatted );
			}

			if( (object)ie.Optionalutran_DRX_CycleLengthCoeff != null )
			{
				formatData.BeginIE( "utran-DRX-CycleLengthCoeff" ,  IeUTRAN_DRX_CycleLengthCoefficient.GetValueText(ie.Optionalutran_DRX_CycleLengthCoeff));
				IeUTRAN_DRX_CycleLengthCoefficient.FormatIE(ie.Optionalutran_DRX_CycleLengthCoeff, formatData, context);
				formatData.EndIE();
			}
			{
				string formatted = String.Empty;
				{  if(ie.rlc_Re_establishIndicatorRb2_3or4 == 0)
				{  formatted = "False";}
				else
				{  formatted = "True";}
				 }
			    formatData.AddField("rlc-Re-establishIndicatorRb2-3or4", formatted );
			}
			{
				string formatted = String.Empty;
				{  if(ie.rlc_Re_establishIndicatorRb5orAbove == 0)
				{  formatted = "False";}
				else
				{  formatted = "True";}
				 }
			    formatData.AddField("rlc-Re-establishIndicatorRb5orAbove", formatted );
			}

			if( (object)ie.Optionalcn_InformationInfo != null )
			{
				formatData.BeginIE( "cn-InformationInfo" ,  IeCN_InformationInfo_r6.GetValueText(ie.Optionalcn_InformationInfo));
				IeCN_InformationInfo_r6.FormatIE(ie.Optionalcn_InformationInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalura_Identity != null )
			{
				formatData.BeginIE( "ura-Identity" ,  IeURA_Identity.GetValueText(ie.Optionalura_Identity));
				IeURA_Identity.FormatIE(ie.Optionalura_Identity, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalrb_InformationReleaseList != null )
			{
				formatData.BeginIE( "rb-InformationReleaseList" ,  IeRB_InformationReleaseList.GetValueText(ie.Optionalrb_InformationReleaseList));
				IeRB_InformationReleaseList.FormatIE(ie.Optionalrb_InformationReleaseList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalrb_InformationReconfigList != null )
			{
				formatData.BeginIE( "rb-InformationReconfigList" ,  IeRB_InformationReconfigList_r6.GetValueText(ie.Optionalrb_InformationReconfigList));
				IeRB_InformationReconfigList_r6.FormatIE(ie.Optionalrb_InformationReconfigList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalrb_InformationAffectedList != null )
			{
				formatData.BeginIE( "rb-InformationAffectedList" ,  IeRB_InformationAffectedList_r6.GetValueText(ie.Optionalrb_InformationAffectedList));
				IeRB_InformationAffectedList_r6.FormatIE(ie.Optionalrb_InformationAffectedList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_CounterSynchronisationInfo != null )
			{
				formatData.BeginIE( "dl-CounterSynchronisationInfo" ,  IeDL_CounterSynchronisationInfo_r5.GetValueText(ie.Optionaldl_CounterSynchronisationInfo));
				IeDL_CounterSynchronisationInfo_r5.FormatIE(ie.Optionaldl_CounterSynchronisationInfo, formatData, context);
				formatData.EndIE();
			}
			if( ie.Optionalpdcp_ROHC_TargetMode != null)
			{
				string formatted = String.Empty;
				formatted = String.Format("{0}", Tables.PDCP_ROHC_TargetModeTable.Lookup(ie.Optionalpdcp_ROHC_TargetMode.Value));
			    formatData.AddField("pdcp-ROHC-TargetMode", formatted );
			}

			if( (object)ie.Optionalul_CommonTransChInfo != null )
			{
				formatData.BeginIE( "ul-CommonTransChInfo" ,  IeUL_CommonTransChInfo_r4.GetValueText(ie.Optionalul_CommonTransChInfo));
				IeUL_CommonTransChInfo_r4.FormatIE(ie.Optionalul_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalul_deletedTransChInfoList != null )
			{
				formatData.BeginIE( "ul-deletedTransChInfoList" ,  IeUL_DeletedTransChInfoList_r6.GetValueText(ie.Optionalul_deletedTransChInfoList));
				IeUL_DeletedTransChInfoList_r6.FormatIE(ie.Optionalul_deletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalul_AddReconfTransChInfoList != null )
			{
				formatData.BeginIE( "ul-AddReconfTransChInfoList" ,  IeUL_AddReconfTransChInfoList_r6.GetValueText(ie.Optionalul_AddReconfTransChInfoList));
				IeUL_AddReconfTransChInfoList_r6.FormatIE(ie.Optionalul_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_CommonTransChInfo != null )
			{
				formatData.BeginIE( "dl-CommonTransChInfo" ,  IeDL_CommonTransChInfo_r4.GetValueText(ie.Optionaldl_CommonTransChInfo));
				IeDL_CommonTransChInfo_r4.FormatIE(ie.Optionaldl_CommonTransChInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_DeletedTransChInfoList != null )
			{
				formatData.BeginIE( "dl-DeletedTransChInfoList" ,  IeDL_DeletedTransChInfoList_r5.GetValueText(ie.Optionaldl_DeletedTransChInfoList));
				IeDL_DeletedTransChInfoList_r5.FormatIE(ie.Optionaldl_DeletedTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_AddReconfTransChInfoList != null )
			{
				formatData.BeginIE( "dl-AddReconfTransChInfoList" ,  IeDL_AddReconfTransChInfoList_r5.GetValueText(ie.Optionaldl_AddReconfTransChInfoList));
				IeDL_AddReconfTransChInfoList_r5.FormatIE(ie.Optionaldl_AddReconfTransChInfoList, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalfrequencyInfo != null )
			{
				formatData.BeginIE( "frequencyInfo" ,  IeFrequencyInfo.GetValueText(ie.OptionalfrequencyInfo));
				IeFrequencyInfo.FormatIE(ie.OptionalfrequencyInfo, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionalmaxAllowedUL_TX_Power != null )
			{
				formatData.BeginIE( "maxAllowedUL-TX-Power" ,  IeMaxAllowedUL_TX_Power.GetValueText(ie.OptionalmaxAllowedUL_TX_Power));
				IeMaxAllowedUL_TX_Power.FormatIE(ie.OptionalmaxAllowedUL_TX_Power, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalul_DPCH_Info != null )
			{
				formatData.BeginIE( "ul-DPCH-Info" ,  IeUL_DPCH_Info_r6.GetValueText(ie.Optionalul_DPCH_Info));
				IeUL_DPCH_Info_r6.FormatIE(ie.Optionalul_DPCH_Info, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalul_EDCH_Information != null )
			{
				formatData.BeginIE( "ul-EDCH-Information" ,  IeUL_EDCH_Information_r6.GetValueText(ie.Optionalul_EDCH_Information));
				IeUL_EDCH_Information_r6.FormatIE(ie.Optionalul_EDCH_Information, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_HSPDSCH_Information != null )
			{
				formatData.BeginIE( "dl-HSPDSCH-Information" ,  IeDL_HSPDSCH_Information_r6.GetValueText(ie.Optionaldl_HSPDSCH_Information));
				IeDL_HSPDSCH_Information_r6.FormatIE(ie.Optionaldl_HSPDSCH_Information, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_CommonInformation != null )
			{
				formatData.BeginIE( "dl-CommonInformation" ,  IeDL_CommonInformation_r6.GetValueText(ie.Optionaldl_CommonInformation));
				IeDL_CommonInformation_r6.FormatIE(ie.Optionaldl_CommonInformation, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionaldl_InformationPerRL_List != null )
			{
				formatData.BeginIE( "dl-InformationPerRL-List" ,  IeDL_InformationPerRL_List_r6.GetValueText(ie.Optionaldl_InformationPerRL_List));
				IeDL_InformationPerRL_List_r6.FormatIE(ie.Optionaldl_InformationPerRL_List, formatData, context);
				formatData.EndIE();
			}
			if( ie.Optionalmbms_PL_ServiceRestrictInfo != null)
			{
				string formatted = String.Empty;
				formatted = String.Format("{0}", Tables.MBMS_PL_ServiceRestrictInfo_r6Table.Lookup(ie.Optionalmbms_PL_ServiceRestrictInfo.Value));
			    formatData.AddField("mbms-PL-ServiceRestrictInfo", formatted );
			}
		}

		/// <summary>
		/// Get textual representation of type CellUpdateConfirm_r6_IEs
		/// </summary>
		/// <param name="ie">The CellUpdateConfirm_r6_IEs structure you wish to decode.</param>
		/// <returns>An empty string</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r6_IEs ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get type name.
		/// </summary>
		/// <param name="ie">The CellUpdateConfirm_r6_IEs structure you wish to decode.</param>
		/// <returns>Name of type</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeCellUpdateConfirm_r6_IEs ie)
		{
			return "CellUpdateConfirm_r6_IEs";
		}
	}

	/// <summary>
	/// Data type provides formatting interface to UECapabilityInformation_v3a0ext_IEs
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUECapabilityInformation_v3a0ext_IEs
	{
		/// <summary>
		/// Structure type serializing function for UECapabilityInformation_v3a0ext_IEs
		/// </summary>
		/// <param name="ie">The UECapabilityInformation_v3a0ext_IEs structure you wish to decode.</param>
		/// <param name="formatData">FormatData instance containing the decoding context.</param>
		/// <param name="context">TextDecoderContext instance that we hope contains needed environment reference needed for decoding.</param>
		/// <returns>None</returns>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v3a0ext_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( (object)ie.Optionalue_RadioAccessCapability_v3a0ext != null )
			{
				formatData.BeginIE( "ue-RadioAccessCapability-v3a0ext" ,  IeUE_RadioAccessCapability_v3a0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v3a0ext));
				IeUE_RadioAccessCapability_v3a0ext.FormatIE(ie.Optionalue_RadioAccessCapability_v3a0ext, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Get textual representation of type UECapabilityInformation_v3a0ext_IEs
		/// </summary>
		/// <param name="ie">The UECapabilityInformation_v3a0ext_IEs structure you wish to decode.</param>
		/// <returns>An empty string</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v3a0ext_IEs ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get type name.
		/// </summary>
		/// <param name="ie">The UECapabilityInformation_v3a0ext_IEs structure you wish to decode.</param>
		/// <returns>Name of type</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeUECapabilityInformation_v3a0ext_IEs ie)
		{
			return "UECapabilityInformation_v3a0ext_IEs";
		}
	}

	/// <summary>
	/// Data type provides formatting interface to RRCConnectionSetup_v950ext_IEs
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionSetup_v950ext_IEs
	{
		/// <summary>
		/// Structure type serializing function for RRCConnectionSetup_v950ext_IEs
		/// </summary>
		/// <param name="ie">The RRCConnectionSetup_v950ext_IEs structure you wish to decode.</param>
		/// <param name="formatData">FormatData instance containing the decoding context.</param>
		/// <param name="context">TextDecoderContext instance that we hope contains needed environment reference needed for decoding.</param>
		/// <returns>None</returns>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v950ext_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( (object)ie.OptionalsecondaryCellMimoParameters != null )
			{
				formatData.BeginIE( "secondaryCellMimoParameters" ,  IeSecondaryCellMIMOparametersFDD_v950ext.GetValueText(ie.OptionalsecondaryCellMimoParameters));
				IeSecondaryCellMIMOparametersFDD_v950ext.FormatIE(ie.OptionalsecondaryCellMimoParameters, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Get textual representation of type RRCConnectionSetup_v950ext_IEs
		/// </summary>
		/// <param name="ie">The RRCConnectionSetup_v950ext_IEs structure you wish to decode.</param>
		/// <returns>An empty string</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v950ext_IEs ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get type name.
		/// </summary>
		/// <param name="ie">The RRCConnectionSetup_v950ext_IEs structure you wish to decode.</param>
		/// <returns>Name of type</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v950ext_IEs ie)
		{
			return "RRCConnectionSetup_v950ext_IEs";
		}
	}

	/// <summary>
	/// Data type provides formatting interface to HandoverFromUTRANCommand_CDMA2000_r3_IEs
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHandoverFromUTRANCommand_CDMA2000_r3_IEs
	{
		/// <summary>
		/// Structure type serializing function for HandoverFromUTRANCommand_CDMA2000_r3_IEs
		/// </summary>
		/// <param name="ie">The HandoverFromUTRANCommand_CDMA2000_r3_IEs structure you wish to decode.</param>
		/// <param name="formatData">FormatData instance containing the decoding context.</param>
		/// <param name="context">TextDecoderContext instance that we hope contains needed environment reference needed for decoding.</param>
		/// <returns>None</returns>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_CDMA2000_r3_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE( "rrc-TransactionIdentifier" ,  IeRRC_TransactionIdentifier.GetValueText(ie.rrc_TransactionIdentifier));
			IeRRC_TransactionIdentifier.FormatIE(ie.rrc_TransactionIdentifier, formatData, context);
			formatData.EndIE();

			if( (object)ie.OptionalactivationTime != null )
			{
				formatData.BeginIE( "activationTime" ,  IeActivationTime.GetValueText(ie.OptionalactivationTime));
				IeActivationTime.FormatIE(ie.OptionalactivationTime, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.OptionaltoHandoverRAB_Info != null )
			{
				formatData.BeginIE( "toHandoverRAB-Info" ,  IeRAB_Info.GetValueText(ie.OptionaltoHandoverRAB_Info));
				IeRAB_Info.FormatIE(ie.OptionaltoHandoverRAB_Info, formatData, context);
				formatData.EndIE();
			}

			formatData.BeginIE( "cdma2000-MessageList" ,  IeCDMA2000_MessageList.GetValueText(ie.cdma2000_MessageList));
			IeCDMA2000_MessageList.FormatIE(ie.cdma2000_MessageList, formatData, context);
			formatData.EndIE();
		}

		/// <summary>
		/// Get textual representation of type HandoverFromUTRANCommand_CDMA2000_r3_IEs
		/// </summary>
		/// <param name="ie">The HandoverFromUTRANCommand_CDMA2000_r3_IEs structure you wish to decode.</param>
		/// <returns>An empty string</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_CDMA2000_r3_IEs ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get type name.
		/// </summary>
		/// <param name="ie">The HandoverFromUTRANCommand_CDMA2000_r3_IEs structure you wish to decode.</param>
		/// <returns>Name of type</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeHandoverFromUTRANCommand_CDMA2000_r3_IEs ie)
		{
			return "HandoverFromUTRANCommand_CDMA2000_r3_IEs";
		}
	}

	/// <summary>
	/// Data type provides formatting interface to AssistanceDataDelivery_v920ext_IEs
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeAssistanceDataDelivery_v920ext_IEs
	{
		/// <summary>
		/// Structure type serializing function for AssistanceDataDelivery_v920ext_IEs
		/// </summary>
		/// <param name="ie">The AssistanceDataDelivery_v920ext_IEs structure you wish to decode.</param>
		/// <param name="formatData">FormatData instance containing the decoding context.</param>
		/// <param name="context">TextDecoderContext instance that we hope contains needed environment reference needed for decoding.</param>
		/// <returns>None</returns>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v920ext_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if( (object)ie.Optionalue_positioning_GPS_AssistanceData_v920ext != null )
			{
				formatData.BeginIE( "ue-positioning-GPS-AssistanceData-v920ext" ,  IeUE_Positioning_GPS_AssistanceData_v920ext.GetValueText(ie.Optionalue_positioning_GPS_AssistanceData_v920ext));
				IeUE_Positioning_GPS_AssistanceData_v920ext.FormatIE(ie.Optionalue_positioning_GPS_AssistanceData_v920ext, formatData, context);
				formatData.EndIE();
			}

			if( (object)ie.Optionalue_positioning_GANSS_AssistanceData_v920ext != null )
			{
				formatData.BeginIE( "ue-positioning-GANSS-AssistanceData-v920ext" ,  IeUE_Positioning_GANSS_AssistanceData_v920ext.GetValueText(ie.Optionalue_positioning_GANSS_AssistanceData_v920ext));
				IeUE_Positioning_GANSS_AssistanceData_v920ext.FormatIE(ie.Optionalue_positioning_GANSS_AssistanceData_v920ext, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Get textual representation of type AssistanceDataDelivery_v920ext_IEs
		/// </summary>
		/// <param name="ie">The AssistanceDataDelivery_v920ext_IEs structure you wish to decode.</param>
		/// <returns>An empty string</returns>
		public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v920ext_IEs ie)
		{
			return String.Empty;
		}

		/// <summary>
		/// Get type name.
		/// </summary>
		/// <param name="ie">The AssistanceDataDelivery_v920ext_IEs structure you wish to decode.</param>
		/// <returns>Name of type</returns>
		public static string GetName( this NORRIRA.Decoder.Messages.L3.IeAssistanceDataDelivery_v920ext_IEs ie)
		{
			return "AssistanceDataDelivery_v920ext_IEs";
		}
	}
}
