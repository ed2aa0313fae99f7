/*
 * Renders decoded L3 EPS information elements as text by writing them into a FormatData tree. Each
 * static class here extends one message type with FormatIE, which emits that element's contents,
 * plus GetValueText and GetName, which supply header text for a parent's BeginIE call. List types
 * open an array, emit one item per element and hand each element to that element's own FormatIE.
 * Optional members are written only when non-null, and nested elements are wrapped in
 * BeginIE/EndIE. Every Begin call is closed by its matching End call before the next sibling is
 * written, and the context is passed down unchanged.
 */
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDRB_ToAddModList
	{
		/// <summary>
		/// The parameter type is written in full with global:: because, inside this namespace, the
		/// simple name would resolve to this static class rather than to the message type. A list
		/// of three elements produces BeginArray, then three BeginArrayItem/element/EndArrayItem
		/// groups, then EndArray.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToAddModList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			int i;
			string s2212;
			// Every array item gets this same empty label, so items are told apart only by the
			// fields their element formatter writes inside them.
			s2212 = string.Empty;
			// A null list emits nothing at all, not even an empty array, while a list with Count 0
			// still emits a BeginArray followed directly by EndArray.
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("ToAddModList", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        // EndArrayItem must follow the element's output so that its fields nest under
			        // this item and not under the next one.
			        formatData.BeginArrayItem(s2212);
			        IeDRB_ToAddMod.FormatIE(ie._sequence_1[i], formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		/// <summary>
		/// Returns an empty string, so a parent that uses it as the BeginIE value shows no inline
		/// value for this list.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToAddModList ie)
		{
			return string.Empty;
		}


		/// <summary>
		/// Returns a fixed hyphenated display name, which differs from the C# type name.
		/// </summary>
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeDRB_ToAddModList ie)
		{
			return "DRB-ToAddModList";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMobilityFromEUTRACommand_v960_IEs
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v960_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string s7224;
			// The band indicator is nullable, and both the field and its lookup are skipped when
			// it is absent.
			if (ie.OptionalbandIndicator != null)
			{
			    // The raw value is passed through BandIndicatorGERANTable.Lookup, and the result
			    // goes after the "BandIndicator: " prefix. The whole string becomes the field's
			    // text.
			    s7224 = string.Format("BandIndicator: {0}", global::NORRIRA.Decoder.Text.L3Eps.Tables.BandIndicatorGERANTable.Lookup(ie.OptionalbandIndicator.Value));
			    formatData.AddField("bandIndicator", s7224);
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v960_IEs ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMobilityFromEUTRACommand_v960_IEs ie)
		{
			return "MobilityFromEUTRACommand-v960-IEs";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_EUTRA_Capability_v9d0_IEs
	{
		/// <summary>
		/// Writes at most two nested blocks, in a fixed order: the physical-layer parameters first,
		/// then the non-critical extension.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9d0_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (ie.OptionalphyLayerParameters_v9d0 != null)
			{
			    formatData.BeginIE("phyLayerParameters_v9d0", (object)IePhyLayerParameters_v9d0.GetValueText(ie.OptionalphyLayerParameters_v9d0));
			    IePhyLayerParameters_v9d0.FormatIE(ie.OptionalphyLayerParameters_v9d0, formatData, context);
			    formatData.EndIE();
			}
			// The extension is handed to the formatter of the v9e0 type. The output therefore
			// continues down the extension chain, one nested IE per level present.
			if (ie.OptionalnonCriticalExtension != null)
			{
			    formatData.BeginIE("nonCriticalExtension", (object)IeUE_EUTRA_Capability_v9e0_IEs.GetValueText(ie.OptionalnonCriticalExtension));
			    IeUE_EUTRA_Capability_v9e0_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
			    formatData.EndIE();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9d0_IEs ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeUE_EUTRA_Capability_v9d0_IEs ie)
		{
			return "UE-EUTRA-Capability-v9d0-IEs";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasObjectToAddModList
	{
		/// <summary>
		/// Same array pattern as the other lists, with each entry delegated to
		/// IeMeasObjectToAddMod.FormatIE.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			int i;
			string s2212;
			s2212 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("MeasObjectToAddModList", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        formatData.BeginArrayItem(s2212);
			        IeMeasObjectToAddMod.FormatIE(ie._sequence_1[i], formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasObjectToAddModList ie)
		{
			return "MeasObjectToAddModList";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIRAT_ParametersGERAN_v920
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersGERAN_v920 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// Each of the two flags is independent: either, both or neither may appear, and each
			// is rendered through IeDummyIE under its own fixed label.
			if (ie.Optionaldtm_r9 != null)
			{
			    formatData.BeginIE("dtm-r9", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaldtm_r9));
			    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaldtm_r9, formatData, context);
			    formatData.EndIE();
			}
			if (ie.Optionale_RedirectionGERAN_r9 != null)
			{
			    formatData.BeginIE("e-RedirectionGERAN-r9", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionale_RedirectionGERAN_r9));
			    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionale_RedirectionGERAN_r9, formatData, context);
			    formatData.EndIE();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersGERAN_v920 ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersGERAN_v920 ie)
		{
			return "IRAT-ParametersGERAN-v920";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasIdToAddModList
	{
		/// <summary>
		/// Same array pattern, with each entry delegated to IeMeasIdToAddMod.FormatIE. A null list
		/// writes nothing.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddModList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			int i;
			string s2212;
			s2212 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("MeasIdToAddModList", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        formatData.BeginArrayItem(s2212);
			        IeMeasIdToAddMod.FormatIE(ie._sequence_1[i], formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddModList ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasIdToAddModList ie)
		{
			return "MeasIdToAddModList";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSupportedBandListUTRA_TDD768
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD768 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{

// Items here are formatted inline instead of through a separate element formatter, because each
// item carries its own extension bit and two optional parts.
if(ie._sequence_1 != null)
{			
// The array is labelled "sequence_of_params", not the name that GetName returns.
formatData.BeginArray("sequence_of_params", (object)string.Empty);
    string s2212 = string.Empty;
    foreach (var item in ie._sequence_1)
    {
        formatData.BeginArrayItem(s2212);
        // The extension bit is written for every item, whether or not the item or extension parts
        // are present.
        formatData.AddField("extension_bit", (object)item.extensionBit0);
        string s3045 = string.Empty;
        // The band value goes through SupportedBandUTRA_TDD768Table.Lookup and is written as
        // "item: " plus the lookup result. An item with neither part set still shows its
        // extension_bit field.
        if (item.Optionalitem != null)
        {
            s3045 = string.Format("item: {0}", global::NORRIRA.Decoder.Text.L3Eps.Tables.SupportedBandUTRA_TDD768Table.Lookup(item.Optionalitem.Value));
            formatData.AddField("item", s3045);
        }
        if (item.OptionalitemExtension != null)
        {
            // The nested block takes both its name and its header value from
            // IeAsn1PerSemiConstrainedWholeNumber, so no fixed label is used for the extension.
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(item.OptionalitemExtension), (object)NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(item.OptionalitemExtension));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(item.OptionalitemExtension, formatData, context);
            formatData.EndIE();
        }
        formatData.EndArrayItem();
    }
    formatData.EndArray();
}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD768 ie)
		{		
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListUTRA_TDD768 ie)
		{
			return "SupportedBandListUTRA-TDD768";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMultiBandInfoList
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// The item label starts empty but is overwritten on every pass, so the initial value
			// only matters when the list has no elements.
			int i;
			string s6085;
			s6085 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("MultiBandInfoList", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        // Each entry's FreqBandIndicator goes straight into the label text; a value of
			        // 5 gives the label "BandIndicatorR11: 5".
			        s6085 = string.Format("BandIndicatorR11: {0}", ie._sequence_1[i].FreqBandIndicator);
			        // The value lives entirely in the item label, so each array item is opened and
			        // closed at once with no child fields.
			        formatData.BeginArrayItem(s6085);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMultiBandInfoList ie)
		{
			return "MultiBandInfoList";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeSIB8_PerPLMN_List_r11
	{
		/// <summary>
		/// Same array pattern, with each per-PLMN entry delegated to IeSIB8_PerPLMN_r11.FormatIE
		/// under an empty item label.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_List_r11 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			int i;
			string s2212;
			s2212 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("sIB8-PerPLMN-List-r11", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        formatData.BeginArrayItem(s2212);
			        IeSIB8_PerPLMN_r11.FormatIE(ie._sequence_1[i], formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_List_r11 ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeSIB8_PerPLMN_List_r11 ie)
		{
			return "SIB8-PerPLMN-List-r11";
		}

	}
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIRAT_ParametersCDMA2000_1XRTT_v920
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v920 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// e_CSFB_1XRTT_r9 is written without a presence check, so it always appears, while the
			// next member appears only when non-null.
			formatData.BeginIE("e-CSFB-1XRTT-r9", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.e_CSFB_1XRTT_r9));
			NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.e_CSFB_1XRTT_r9, formatData, context);
			formatData.EndIE();
			if (ie.Optionale_CSFB_ConcPS_Mob1XRTT_r9 != null)
			{
			    formatData.BeginIE("e-CSFB-ConcPS-Mob1XRTT-r9", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionale_CSFB_ConcPS_Mob1XRTT_r9));
			    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionale_CSFB_ConcPS_Mob1XRTT_r9, formatData, context);
			    formatData.EndIE();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v920 ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIRAT_ParametersCDMA2000_1XRTT_v920 ie)
		{
			return "IRAT-ParametersCDMA2000-1XRTT-v920";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeRRCConnectionReconfigurationComplete_v1020_IEs
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1020_IEs ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// The two availability flags and the extension are checked separately, so the output
			// holds from zero to three nested IEs, in this order.
			if (ie.Optionalrlf_InfoAvailable_r10 != null)
			{
			    formatData.BeginIE("rlf-InfoAvailable-r10", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalrlf_InfoAvailable_r10));
			    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalrlf_InfoAvailable_r10, formatData, context);
			    formatData.EndIE();
			}
			if (ie.OptionallogMeasAvailable_r10 != null)
			{
			    formatData.BeginIE("logMeasAvailable-r10", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionallogMeasAvailable_r10));
			    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionallogMeasAvailable_r10, formatData, context);
			    formatData.EndIE();
			}
			// The extension goes to the v1130 formatter, which continues the extension chain below
			// this one.
			if (ie.OptionalnonCriticalExtension != null)
			{
			    formatData.BeginIE("nonCriticalExtension", (object)IeRRCConnectionReconfigurationComplete_v1130_IEs.GetValueText(ie.OptionalnonCriticalExtension));
			    IeRRCConnectionReconfigurationComplete_v1130_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
			    formatData.EndIE();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1020_IEs ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionReconfigurationComplete_v1020_IEs ie)
		{
			return "RRCConnectionReconfigurationComplete-v1020-IEs";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeIDC_SubframePatternList_r11
	{
		/// <summary>
		/// Same array pattern, with each subframe pattern delegated to
		/// IeIDC_SubframePattern_r11.FormatIE.
		/// </summary>
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePatternList_r11 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			int i;
			string s2212;
			s2212 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    formatData.BeginArray("IDC-SubframePatternList-r11", (object)string.Empty);
			    for (i = 0; i < ie._sequence_1.Count; ++i)
			    {
			        formatData.BeginArrayItem(s2212);
			        IeIDC_SubframePattern_r11.FormatIE(ie._sequence_1[i], formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePatternList_r11 ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeIDC_SubframePatternList_r11 ie)
		{
			return "IDC-SubframePatternList-r11";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeFreqPriorityListEUTRA
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListEUTRA ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			// foreach is used here in place of an indexed loop. The output is the same: items are
			// written in the list's enumeration order.
			string s2212;
			s2212 = string.Empty;
			if (ie._sequence_1 != null)
			{
			    // The array label matches the string that GetName returns for this type.
			    formatData.BeginArray("freqPriorityListEUTRA", (object)string.Empty);
			    foreach (var item in ie._sequence_1)
			    {
			        formatData.BeginArrayItem(s2212);
			        IeFreqPriorityEUTRA.FormatIE(item, formatData, context);
			        formatData.EndArrayItem();
			    }
			    formatData.EndArray();
			}
		}


		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListEUTRA ie)
		{
			return string.Empty;
		}


		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeFreqPriorityListEUTRA ie)
		{
			return "freqPriorityListEUTRA";
		}

	}

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasResultServFreqList_r10
	{
		public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultServFreqList_r10 ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)

            {
                // The item label is passed inline as string.Empty instead of through a local,
                // which gives the same empty label for every item.
                int i;
                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("MeasResultServFreqList-r10", (object)string.Empty);
                    for (i = 0; i < ie._sequence_1.Count; ++i)
                    {
                        // Each serving-frequency result is written inside its own array item by
                        // IeMeasResultServFreq_r10.FormatIE.
                        formatData.BeginArrayItem(string.Empty);
                        IeMeasResultServFreq_r10.FormatIE(ie._sequence_1[i], formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }


		/// <summary>
		/// Returns an empty string, so no inline value appears beside this list in a parent's
		/// header.
		/// </summary>
		public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultServFreqList_r10 ie)
		{
			return string.Empty;
		}


		/// <summary>
		/// Returns the hyphenated display name, which is the same text as the array label that
		/// FormatIE uses.
		/// </summary>
		public static string GetName(this global::NORRIRA.Decoder.Messages.L3Eps.IeMeasResultServFreqList_r10 ie)
		{
			return "MeasResultServFreqList-r10";
		}

	}

}
