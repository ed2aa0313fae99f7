using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_InformationPerRL_r11
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r11 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		    string @modeSpecificInfoString = string.Empty;
		    if (ie._choice_2 == 0)
		    {
		        modeSpecificInfoString = "fdd";
		    }
		    else if (ie._choice_2 == 1)
		    {
		        modeSpecificInfoString = "tdd";
		    }
		    else
		    {
		        modeSpecificInfoString = "ERROR Unknown choice";
		    }

		    formatData.AddField("modeSpecificInfo", modeSpecificInfoString);
		    if (ie.Optionalfdd != null)
		    {
		        formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
		        IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
		        formatData.EndIE();
		        string @servingHSDSCH_RL_indicatorString = string.Empty;
		        if (ie.Optionalfdd.servingHSDSCH_RL_indicator == 0)
		        {
		            servingHSDSCH_RL_indicatorString = "False";
		        }
		        else
		        {
		            servingHSDSCH_RL_indicatorString = "True";
		        }

		        formatData.AddField("servingHSDSCH-RL-indicator", servingHSDSCH_RL_indicatorString);
		        string @servingEDCH_RL_indicatorString = string.Empty;
		        if (ie.Optionalfdd.servingEDCH_RL_indicator == 0)
		        {
		            servingEDCH_RL_indicatorString = "False";
		        }
		        else
		        {
		            servingEDCH_RL_indicatorString = "True";
		        }

		        formatData.AddField("servingEDCH-RL-indicator", servingEDCH_RL_indicatorString);
		    }

		    if (ie.Optionaltdd != null)
		    {
		        formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
		        IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.Optionaldl_dpchInfo != null)
		    {
		        string @dl_dpchInfoString = string.Empty;
		        if (ie.Optionaldl_dpchInfo._choice_4 == 0)
		        {
		            dl_dpchInfoString = "dl-DPCH-InfoPerRL";
		        }
		        else if (ie.Optionaldl_dpchInfo._choice_4 == 1)
		        {
		            dl_dpchInfoString = "dl-FDPCH-InfoPerRL";
		        }
		        else
		        {
		            dl_dpchInfoString = "ERROR Unknown choice";
		        }

		        formatData.AddField("dl-dpchInfo", dl_dpchInfoString);
		        if (ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
		        {
		            formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL));
		            IeDL_DPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL, formatData, context);
		            formatData.EndIE();
		        }

		        if (ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL != null)
		        {
		            formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL));
		            IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL, formatData, context);
		            formatData.EndIE();
		        }
		    }

		    if (ie.Optionale_AGCH_Information != null)
		    {
		        formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information_r8.GetValueText(ie.Optionale_AGCH_Information));
		        IeE_AGCH_Information_r8.FormatIE(ie.Optionale_AGCH_Information, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.Optionale_ROCH_Information != null)
		    {
		        formatData.BeginIE("e-ROCH-Information", IeE_ROCH_Information.GetValueText(ie.Optionale_ROCH_Information));
		        IeE_ROCH_Information.FormatIE(ie.Optionale_ROCH_Information, formatData, context);
		        formatData.EndIE();
		    }

		    string @modeSpecificInfo2String = string.Empty;
		    if (ie._choice_6 == 0)
		    {
		        modeSpecificInfo2String = "fdd";
		    }
		    else if (ie._choice_6 == 1)
		    {
		        modeSpecificInfo2String = "tdd";
		    }
		    else
		    {
		        modeSpecificInfo2String = "ERROR Unknown choice";
		    }

		    formatData.AddField("modeSpecificInfo2", modeSpecificInfo2String);
		    if (ie.Optionalfdd_1 != null)
		    {
		        if (ie.Optionalfdd_1.Optionale_HICH_Info != null)
		        {
		            string @e_HICH_InfoString = string.Empty;
		            if (ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 0)
		            {
		                e_HICH_InfoString = "e-HICH-Information";
		            }
		            else if (ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 1)
		            {
		                e_HICH_InfoString = "releaseIndicator";
		            }
		            else if (ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 2)
		            {
		                e_HICH_InfoString = "secondaryReleaseIndicator";
		            }
		            else
		            {
		                e_HICH_InfoString = "ERROR Unknown choice";
		            }

		            formatData.AddField("e-HICH-Info", e_HICH_InfoString);
		            if (ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information != null)
		            {
		                formatData.BeginIE("e-HICH-Information", IeE_HICH_Information_r11.GetValueText(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information));
		                IeE_HICH_Information_r11.FormatIE(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
		                formatData.EndIE();
		            }
		        }

		        if (ie.Optionalfdd_1.Optionale_RGCH_Info != null)
		        {
		            string @e_RGCH_InfoString = string.Empty;
		            if (ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 0)
		            {
		                e_RGCH_InfoString = "e-RGCH-Information";
		            }
		            else if (ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 1)
		            {
		                e_RGCH_InfoString = "releaseIndicator";
		            }
		            else
		            {
		                e_RGCH_InfoString = "ERROR Unknown choice";
		            }

		            formatData.AddField("e-RGCH-Info", e_RGCH_InfoString);
		            if (ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
		            {
		                formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information));
		                IeE_RGCH_Information.FormatIE(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
		                formatData.EndIE();
		            }
		        }

		        if (ie.Optionalfdd_1.Optionalf_TPICH_Info != null)
		        {
		            string @f_TPICH_InfoString = string.Empty;
		            if (ie.Optionalfdd_1.Optionalf_TPICH_Info._choice_12 == 0)
		            {
		                f_TPICH_InfoString = "f-TPICH-Information";
		            }
		            else if (ie.Optionalfdd_1.Optionalf_TPICH_Info._choice_12 == 1)
		            {
		                f_TPICH_InfoString = "releaseIndicator";
		            }
		            else
		            {
		                f_TPICH_InfoString = "ERROR Unknown choice";
		            }

		            formatData.AddField("f-TPICH-Info", f_TPICH_InfoString);
		            if (ie.Optionalfdd_1.Optionalf_TPICH_Info.Optionalf_TPICH_Information != null)
		            {
		                formatData.BeginIE("f-TPICH-Information", IeF_TPICH_Information.GetValueText(ie.Optionalfdd_1.Optionalf_TPICH_Info.Optionalf_TPICH_Information));
		                IeF_TPICH_Information.FormatIE(ie.Optionalfdd_1.Optionalf_TPICH_Info.Optionalf_TPICH_Information, formatData, context);
		                formatData.EndIE();
		            }
		        }
		    }

		    if (ie.Optionaltdd_1 != null)
		    {
		        string @tddString = string.Empty;
		        if (ie.Optionaltdd_1._choice_14 == 0)
		        {
		            tddString = "tdd384-tdd768";
		        }
		        else if (ie.Optionaltdd_1._choice_14 == 1)
		        {
		            tddString = "tdd128";
		        }
		        else
		        {
		            tddString = "ERROR Unknown choice";
		        }

		        formatData.AddField("tdd", tddString);
		        if (ie.Optionaltdd_1.Optionaltdd384_tdd768 != null)
		        {
		            if (ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info != null)
		            {
		                formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD384_768.GetValueText(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info));
		                IeE_HICH_Information_TDD384_768.FormatIE(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info, formatData, context);
		                formatData.EndIE();
		            }
		        }

		        if (ie.Optionaltdd_1.Optionaltdd128 != null)
		        {
		            if (ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info != null)
		            {
		                formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD128.GetValueText(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info));
		                IeE_HICH_Information_TDD128.FormatIE(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info, formatData, context);
		                formatData.EndIE();
		            }
		        }
		    }

		    if (ie.Optionalcell_id != null)
		    {
		        formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
		        IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
		        formatData.EndIE();
		    }

		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r11 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r11 ie)
		{
			return "DL_InformationPerRL_r11";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIntegrityProtInitNumber
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtInitNumber ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			System.Text.StringBuilder _BitStringArray_IntegrityProtInitNumberString = new System.Text.StringBuilder();
			if (ie._BitStringArray_IntegrityProtInitNumber != null)
			{
				foreach (var B in ie._BitStringArray_IntegrityProtInitNumber)
				{
					_BitStringArray_IntegrityProtInitNumberString.Append(string.Format("{0}", B));
				}
			}

			string arrayString = _BitStringArray_IntegrityProtInitNumberString.ToString();
			
			{
			    string itemString = string.Empty;
			    if (ie._BitStringArray_IntegrityProtInitNumber != null)
			    {
			        formatData.BeginArray("Binary string (Bin)", arrayString);
			        foreach (var B in ie._BitStringArray_IntegrityProtInitNumber)
			        {
			            itemString = string.Format("{0}", B);
			            formatData.BeginArrayItem(itemString);
			            formatData.EndArrayItem();
			        }

			        formatData.EndArray();
			    }

			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtInitNumber ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIntegrityProtInitNumber ie)
		{
			return "IntegrityProtInitNumber";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_PhysChCapabilityFDD_v770ext
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		    if (ie.Optionalhsdsch_physical_layer_category_ext != null)
		    {
		        formatData.BeginIE("hsdsch-physical-layer-category-ext", IeHSDSCH_physical_layer_category_ext.GetValueText(ie.Optionalhsdsch_physical_layer_category_ext));
		        IeHSDSCH_physical_layer_category_ext.FormatIE(ie.Optionalhsdsch_physical_layer_category_ext, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionalhsscchlessHsdschOperation != null)
		    {
		        formatData.BeginIE("hsscchlessHsdschOperation: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsscchlessHsdschOperation));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsscchlessHsdschOperation, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionalenhancedFdpch != null)
		    {
		        formatData.BeginIE("enhancedFdpch: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalenhancedFdpch));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalenhancedFdpch, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionalhsdschReception_CellFach != null)
		    {
		        formatData.BeginIE("hsdschReception-CellFach: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsdschReception_CellFach));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsdschReception_CellFach, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionalhsdschReception_CellUraPch != null)
		    {
		        formatData.BeginIE("hsdschReception-CellUraPch: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalhsdschReception_CellUraPch));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalhsdschReception_CellUraPch, formatData, context);
		        formatData.EndIE();
		    }

		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v770ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_PhysChCapabilityFDD_v770ext ie)
		{
			return "DL_PhysChCapabilityFDD_v770ext";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGSM_CellGroup
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_CellGroup ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("startingARFCN", IeBCCH_ARFCN.GetValueText(ie.startingARFCN));
			IeBCCH_ARFCN.FormatIE(ie.startingARFCN, formatData, context);
			formatData.EndIE();
			string @bandIndicatorString = string.Empty;
			if (ie.bandIndicator == 0)
			{
				bandIndicatorString = "dcs1800";
			}
			else if (ie.bandIndicator == 1)
			{
				bandIndicatorString = "pcs1900";
			}
			else
			{
				bandIndicatorString = "ERROR Unknown enum";
			}

			formatData.AddField("bandIndicator", bandIndicatorString);
		    string @followingARFCNsString = string.Empty;
		    if (ie._choice_2 == 0)
		    {
		        followingARFCNsString = "explicitListOfARFCNs";
		    }
		    else if (ie._choice_2 == 1)
		    {
		        followingARFCNsString = "equallySpacedARFCNs";
		    }
		    else if (ie._choice_2 == 2)
		    {
		        followingARFCNsString = "variableBitMapOfARFCNs";
		    }
		    else if (ie._choice_2 == 3)
		    {
		        followingARFCNsString = "continuousRangeOfARFCNs";
		    }
		    else
		    {
		        followingARFCNsString = "ERROR Unknown choice";
		    }

		    formatData.AddField("followingARFCNs", followingARFCNsString);
		    if (ie.OptionalexplicitListOfARFCNs != null)
		    {
		        string itemString = string.Empty;
		        if (ie.OptionalexplicitListOfARFCNs._sequence_1 != null)
		        {
		            formatData.BeginArray("explicitListOfARFCNs", string.Empty);
		            foreach (NORRIRA.Decoder.Messages.L3.IeBCCH_ARFCN item in ie.OptionalexplicitListOfARFCNs._sequence_1)
		            {
		                itemString = string.Format("{0}", item.BCCH_ARFCN);
		                formatData.BeginArrayItem(itemString);
		                formatData.EndArrayItem();
		            }

		            formatData.EndArray();
		        }
		    }

		    if (ie.OptionalequallySpacedARFCNs != null)
		    {
		        formatData.AddField("arfcn-Spacing", ie.OptionalequallySpacedARFCNs.arfcn_Spacing);
		        formatData.AddField("numberOfFollowingARFCNs", ie.OptionalequallySpacedARFCNs.numberOfFollowingARFCNs);
		    }

		    if (ie.OptionalvariableBitMapOfARFCNs != null)
		    {
		        System.Text.StringBuilder _OctetStringArray_variableBitMapOfARFCNsString = new System.Text.StringBuilder();
		        if (ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs != null)
		        {
		            foreach (var octet in ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
		            {
		                _OctetStringArray_variableBitMapOfARFCNsString.Append(string.Format("{0:X2}", octet));
		            }
		        }

		        string arrayString = _OctetStringArray_variableBitMapOfARFCNsString.ToString();
		        
		        {
		            string itemString = string.Empty;
		            if (ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs != null)
		            {
		                formatData.BeginArray("variableBitMapOfARFCNs (Hex)", arrayString);
		                foreach (var octet in ie.OptionalvariableBitMapOfARFCNs._OctetStringArray_variableBitMapOfARFCNs)
		                {
		                    itemString = string.Format("0x{0:X2}", octet);
		                    formatData.BeginArrayItem(itemString);
		                    formatData.EndArrayItem();
		                }

		                formatData.EndArray();
		            }
		        }
		    }

		    if (ie.OptionalcontinuousRangeOfARFCNsendingARFCN != null)
		    {
		        formatData.BeginIE("endingARFCN", IeBCCH_ARFCN.GetValueText(ie.OptionalcontinuousRangeOfARFCNsendingARFCN));
		        IeBCCH_ARFCN.FormatIE(ie.OptionalcontinuousRangeOfARFCNsendingARFCN, formatData, context);
		        formatData.EndIE();
		    }
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_CellGroup ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_CellGroup ie)
		{
			return "GSM_CellGroup";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_PhysChCapabilityFDD_v770ext
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			
		    if (ie.Optionaledch_PhysicalLayerCategory_extension != null)
		    {
		        formatData.BeginIE("edch-PhysicalLayerCategory-extension: seven", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaledch_PhysicalLayerCategory_extension));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaledch_PhysicalLayerCategory_extension, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionaldiscontinuousDpcchTransmission != null)
		    {
		        formatData.BeginIE("discontinuousDpcchTransmission: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionaldiscontinuousDpcchTransmission));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionaldiscontinuousDpcchTransmission, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.OptionalslotFormat4 != null)
		    {
		        formatData.BeginIE("slotFormat4: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalslotFormat4));
		        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalslotFormat4, formatData, context);
		        formatData.EndIE();
		    }

		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v770ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_PhysChCapabilityFDD_v770ext ie)
		{
			return "UL_PhysChCapabilityFDD_v770ext";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeGSM_TargetCellInfoList
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfoList ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string itemString = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("GSM-TargetCellInfoList", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemString);
					IeGSM_TargetCellInfo.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfoList ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGSM_TargetCellInfoList ie)
		{
			return "GSM_TargetCellInfoList";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeAvailableMinimumSF_ListVCAM
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_ListVCAM ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string itemString = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("AvailableMinimumSF-ListVCAM", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemString);
					IeAvailableMinimumSF_VCAM.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_ListVCAM ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAvailableMinimumSF_ListVCAM ie)
		{
			return "AvailableMinimumSF_ListVCAM";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeTDD_UMTS_Frequency_List
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTDD_UMTS_Frequency_List ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string itemString = string.Empty;
			if (ie._sequence_1 != null)
			{
				formatData.BeginArray("TDD-UMTS-Frequency-List", string.Empty);
				foreach (var item in ie._sequence_1)
				{
					formatData.BeginArrayItem(itemString);
					IeFrequencyInfoTDD.FormatIE(item, formatData, context);
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTDD_UMTS_Frequency_List ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTDD_UMTS_Frequency_List ie)
		{
			return "TDD_UMTS_Frequency_List";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePDSCH_SysInfo_HCR_r5
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_HCR_r5 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("pdsch-Identity", IePDSCH_Identity.GetValueText(ie.pdsch_Identity));
			IePDSCH_Identity.FormatIE(ie.pdsch_Identity, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("pdsch-Info", IePDSCH_Info.GetValueText(ie.pdsch_Info));
			IePDSCH_Info.FormatIE(ie.pdsch_Info, formatData, context);
			formatData.EndIE();
		    if (ie.Optionaldsch_TransportChannelsInfo != null)
		    {
		        formatData.BeginIE("dsch-TransportChannelsInfo", IeDSCH_TransportChannelsInfo.GetValueText(ie.Optionaldsch_TransportChannelsInfo));
		        IeDSCH_TransportChannelsInfo.FormatIE(ie.Optionaldsch_TransportChannelsInfo, formatData, context);
		        formatData.EndIE();
		    }

		    if (ie.Optionaldsch_TFCS != null)
		    {
		        formatData.BeginIE("dsch-TFCS", IeTFCS.GetValueText(ie.Optionaldsch_TFCS));
		        IeTFCS.FormatIE(ie.Optionaldsch_TFCS, formatData, context);
		        formatData.EndIE();
		    }

		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_HCR_r5 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_SysInfo_HCR_r5 ie)
		{
			return "PDSCH_SysInfo_HCR_r5";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRF_Capability_v770ext
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v770ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.Optionaltdd384RF_Capability != null)
			{
			    string @tdd384RF_CapabilityString = string.Empty;
				tdd384RF_CapabilityString = string.Format("{0}", RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionaltdd384RF_Capability.Value));
				formatData.AddField("tdd384RF-Capability", tdd384RF_CapabilityString);
			}

			if (ie.Optionaltdd768RF_Capability != null)
			{
				formatData.BeginIE("ue-PowerClass", IeUE_PowerClass.GetValueText(ie.Optionaltdd768RF_Capability.ue_PowerClass));
				IeUE_PowerClass.FormatIE(ie.Optionaltdd768RF_Capability.ue_PowerClass, formatData, context);
				formatData.EndIE();
			    string @radioFrequencyBandTDDListString = string.Empty;
			    radioFrequencyBandTDDListString = string.Format("{0}", RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionaltdd768RF_Capability.radioFrequencyBandTDDList));
			    formatData.AddField("radioFrequencyBandTDDList", radioFrequencyBandTDDListString);
			}

			if (ie.Optionaltdd128RF_Capability != null)
			{
			    string @tdd128RF_CapabilityString = string.Empty;
				tdd128RF_CapabilityString = string.Format("{0}", RadioFrequencyBandTDDList_r7Table.Lookup(ie.Optionaltdd128RF_Capability.Value));
				formatData.AddField("tdd128RF-Capability", tdd128RF_CapabilityString);
			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v770ext ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_v770ext ie)
		{
			return "RF_Capability_v770ext";
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUL_MulticarrierEDCH_InfolistItem_TDD128
	{
		/// <summary>
		/// Format the text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <param name="formatData"></param>
		/// <param name="context"></param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_InfolistItem_TDD128 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(ie.uarfcn));
			IeUARFCN.FormatIE(ie.uarfcn, formatData, context);
			formatData.EndIE();
			formatData.AddField("prxdes-base", ie.prxdes_base);
			if (ie.Optionale_PUCH_info != null)
			{
				formatData.BeginIE("e-PUCH-info", IeE_PUCH_Info_MulticarrierEDCH_TDD128.GetValueText(ie.Optionale_PUCH_info));
				IeE_PUCH_Info_MulticarrierEDCH_TDD128.FormatIE(ie.Optionale_PUCH_info, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionale_AGCH_info != null)
			{
				formatData.BeginIE("e-AGCH-info", IeE_AGCH_Information_TDD128.GetValueText(ie.Optionale_AGCH_info));
				IeE_AGCH_Information_TDD128.FormatIE(ie.Optionale_AGCH_info, formatData, context);
				formatData.EndIE();
			}

			if (ie.Optionale_HICH_info != null)
			{
				formatData.BeginIE("e-HICH-info", IeE_HICH_Information_TDD128.GetValueText(ie.Optionale_HICH_info));
				IeE_HICH_Information_TDD128.FormatIE(ie.Optionale_HICH_info, formatData, context);
				formatData.EndIE();
			}
		}

		/// <summary>
		/// Returns the additional text for this Information Element
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_InfolistItem_TDD128 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Returns the name of the Information Element for use in a tree
		/// </summary>
		/// <param name="ie"></param>
		/// <returns></returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_MulticarrierEDCH_InfolistItem_TDD128 ie)
		{
			return "UL_MulticarrierEDCH_InfolistItem_TDD128";
		}
	}
}
