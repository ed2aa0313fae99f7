/*
 * Renders a decoded CDMA General Handoff Direction message from the forward traffic channel as a
 * tree of named fields, nested information elements and arrays in a FormatData sink. The public
 * FormatMessage checks the runtime type and hands off to the private overload. That overload
 * decodes the message, runs any extra formatter found by reflection, and then walks the fields in
 * a fixed order. Each optional group is written only when its Optional… sub-object is non-null.
 * The flag field that signals the group is always written just before that check. Begin/End calls
 * on formatData must stay paired so the nesting is closed in the right order.
 */
using System.Reflection;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Text.Cdma
{
    /// <summary>
    /// MessageAttribute binds this formatter to the FTCH_GENERAL_HANDOFF_DIRECTION identity, and
    /// DisplayName supplies the human-readable title.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(IdentityRepository.MessageIdentity.FTCH_GENERAL_HANDOFF_DIRECTION)]
	[global::System.ComponentModel.DisplayName("General Handoff Direction")]
    public static class FtchGeneralHandoffDirection
    {
    	#pragma warning disable 675

		/// <summary>
		/// Emits every field of an already-typed message. It is a no-op when decoding fails, and in
		/// that case the caller still reports the message as handled.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.FtchGeneralHandoffDirection message, FormatData formatData,  TextDecoderContext context)
		{
			// All output, including the trailing CRC, depends on decoding succeeding. On failure
			// formatData receives nothing from this method.
			if (message.TryDecodeMessage())
			{
			    // Looks up a format method by the string name in this assembly. When one exists it
			    // is invoked statically with the same three arguments. It runs before, not instead
			    // of, the field listing below, so anything it adds comes first.
			    MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Messages.Cdma.FtchGeneralHandoffDirection", Assembly.GetExecutingAssembly());
			    
			    if (formatMessageMethod != null)
			    {
			    	formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
			    }
				
			// The layer-2 header is formatted directly at the current level, without the
			// BeginIE/EndIE wrapper that ACTION_TIME uses below.
			IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block,formatData,context);
			// Pattern used throughout: the inclusion flag is always shown, and the dependent
			// values follow only when the matching Optional… object was decoded.
			formatData.AddField("USE_TIME",message.USE_TIME);
				if(message.OptionalINCL_USE_TIME!=null)
				{
				// BeginIE opens a node labelled with the element's name and value text. FormatIE
				// fills its children, and EndIE closes the node; dropping EndIE would leave later
				// fields nested inside it.
				formatData.BeginIE(IeACTION_TIME.GetName(message.OptionalINCL_USE_TIME.ACTION_TIME),IeACTION_TIME.GetValueText(message.OptionalINCL_USE_TIME.ACTION_TIME));
				IeACTION_TIME.FormatIE(message.OptionalINCL_USE_TIME.ACTION_TIME,formatData,context);
				formatData.EndIE();
				}
				formatData.AddField("HDM_SEQ",message.HDM_SEQ);
				formatData.AddField("SEARCH_INCLUDED",message.SEARCH_INCLUDED);
				if(message.OptionalINCL_SEARCH_INCLUDED!=null)
				{
				// Search window values are shown as "raw - table text", with SRCH_WINTable.Lookup
				// translating the raw code.
				formatData.AddField("SRCH_WIN_A",string.Format("{0} - {1}",message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_A,SRCH_WINTable.Lookup(message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_A)));
				formatData.AddField("SRCH_WIN_N",string.Format("{0} - {1}",message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_N,SRCH_WINTable.Lookup(message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_N)));
				formatData.AddField("SRCH_WIN_R",string.Format("{0} - {1}",message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_R,SRCH_WINTable.Lookup(message.OptionalINCL_SEARCH_INCLUDED.SRCH_WIN_R)));
				formatData.AddField("T_ADD",message.OptionalINCL_SEARCH_INCLUDED.T_ADD);
				formatData.AddField("T_DROP",message.OptionalINCL_SEARCH_INCLUDED.T_DROP);
				// T_COMP is shown with half-dB scaling, for example a raw 5 prints as "5 (2.5
				// dB)".
				formatData.AddField("T_COMP",string.Format("{0} ({1} dB)",message.OptionalINCL_SEARCH_INCLUDED.T_COMP,message.OptionalINCL_SEARCH_INCLUDED.T_COMP/2.0f));
				formatData.AddField("T_TDROP",message.OptionalINCL_SEARCH_INCLUDED.T_TDROP);
				formatData.AddField("SOFT_SLOPE",message.OptionalINCL_SEARCH_INCLUDED.SOFT_SLOPE);
				formatData.AddField("ADD_INTERCEPT",message.OptionalINCL_SEARCH_INCLUDED.ADD_INTERCEPT);
				formatData.AddField("DROP_INTERCEPT",message.OptionalINCL_SEARCH_INCLUDED.DROP_INTERCEPT);
				}
			formatData.AddField("EXTRA_PARMS",message.EXTRA_PARMS);
				
			// All extra parameters, including the nested return-on-failure and
			// service-configuration groups, sit inside this null check.
			if(message.OptionalINCL_EXTRA_PARMS!=null)
			{
				formatData.AddField("P_REV",message.OptionalINCL_EXTRA_PARMS.P_REV);
				formatData.AddField("PACKET_ZONE_ID",message.OptionalINCL_EXTRA_PARMS.PACKET_ZONE_ID);
			// The multiply is done before the float division, for example FRAME_OFFSET 3 gives
			// 3*5=15, then 15/4.0 = 3.75, printing "3 (3.75 ms)".
			formatData.AddField("FRAME_OFFSET",string.Format("{0} ({1} ms)",message.OptionalINCL_EXTRA_PARMS.FRAME_OFFSET,message.OptionalINCL_EXTRA_PARMS.FRAME_OFFSET*5/4.0f));
			formatData.AddField("PRIVATE_LCM",message.OptionalINCL_EXTRA_PARMS.PRIVATE_LCM);
			formatData.AddField("RESET_L2",message.OptionalINCL_EXTRA_PARMS.RESET_L2);
			formatData.AddField("RESET_FPC",message.OptionalINCL_EXTRA_PARMS.RESET_FPC);
			formatData.AddField("SERV_NEG_TYPE",message.OptionalINCL_EXTRA_PARMS.SERV_NEG_TYPE);
			// ENCRYPT_MODE uses the same "raw - lookup" form, backed by ENCRYPT_MODETable.
			formatData.AddField("ENCRYPT_MODE",string.Format("{0} - {1}",message.OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE,ENCRYPT_MODETable.Lookup(message.OptionalINCL_EXTRA_PARMS.ENCRYPT_MODE)));
			formatData.AddField("NOM_PWR_EXT",message.OptionalINCL_EXTRA_PARMS.NOM_PWR_EXT);
			formatData.AddField("NOM_PWR",string.Format("{0} ({1} dB)",message.OptionalINCL_EXTRA_PARMS.NOM_PWR,message.OptionalINCL_EXTRA_PARMS.NOM_PWR));
			formatData.AddField("NUM_PREAMBLE",message.OptionalINCL_EXTRA_PARMS.NUM_PREAMBLE);
			formatData.AddField("BAND_CLASS",message.OptionalINCL_EXTRA_PARMS.BAND_CLASS);
			formatData.AddField("CDMA_FREQ",message.OptionalINCL_EXTRA_PARMS.CDMA_FREQ);
			formatData.AddField("RETURN_IF_HANDOFF_FAIL",message.OptionalINCL_EXTRA_PARMS.RETURN_IF_HANDOFF_FAIL);
			
			// COMPLETE_SEARCH is present only when the decoder produced the return-if-handoff-fail
			// sub-object.
			if(message.OptionalINCL_EXTRA_PARMS.OptionalINCL_RETURN_IF_HANDOFF_FAIL!=null)
			{
			formatData.AddField("COMPLETE_SEARCH",message.OptionalINCL_EXTRA_PARMS.OptionalINCL_RETURN_IF_HANDOFF_FAIL.COMPLETE_SEARCH);
			}
			formatData.AddField("PERIODIC_SEARCH",message.OptionalINCL_EXTRA_PARMS.PERIODIC_SEARCH);
		
			formatData.AddField("SCR_INCLUDED",message.OptionalINCL_EXTRA_PARMS.SCR_INCLUDED);
			
			// SERV_CON_SEQ, RECORD_TYPE and RECORD_LEN are written as plain fields. The service
			// configuration that follows them is a nested IE.
			if(message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED!=null)
			{
			formatData.AddField("SERV_CON_SEQ",message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.SERV_CON_SEQ);
			formatData.AddField("RECORD_TYPE",message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.RECORD_TYPE);
			formatData.AddField("RECORD_LEN",message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.RECORD_LEN);
			formatData.BeginIE(IeServiceConfiguration.GetName(message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.ServiceConfiguration),IeServiceConfiguration.GetValueText(message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.ServiceConfiguration));
					IeServiceConfiguration.FormatIE(message.OptionalINCL_EXTRA_PARMS.OptionalINCL_SCR_INCLUDED.ServiceConfiguration,formatData,context);
				formatData.EndIE();
			
			}
			}
			formatData.AddField("SUP_CHAN_PARMS_INCLUDED",message.SUP_CHAN_PARMS_INCLUDED);
			// The supplemental channel block holds separate forward and reverse parts.
			// REV_INCLUDED and REV_PARMS_INCLUDED are written whenever this outer object exists,
			// whatever FOR_INCLUDED holds.
			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED!=null)
			{
			formatData.AddField("FOR_INCLUDED",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.FOR_INCLUDED);
			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED!=null)
			{
			formatData.AddField("FOR_SUP_CONFIG",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.FOR_SUP_CONFIG);
			// The two FOR_SUP_CONFIG checks are independent, so NUM_FOR_SUP and USE_FOR_DURATION
			// can both appear for the same message.
			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11!=null)
			{
			formatData.AddField("NUM_FOR_SUP",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_10_or_11.NUM_FOR_SUP);
			}
			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11!=null)
			{
			formatData.AddField("USE_FOR_DURATION",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.USE_FOR_DURATION);
			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.OptionalINCL_USE_FOR_DURATION!=null)
			{
			// The duration is scaled by 80 ms per unit, for example FOR_DURATION 2 prints "2 (160
			// ms)".
			formatData.AddField("FOR_DURATION",string.Format("{0} ({1} ms)",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.OptionalINCL_USE_FOR_DURATION.FOR_DURATION,message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_FOR_INCLUDED.OptionalFOR_SUP_CONFIG_01_or_11.OptionalINCL_USE_FOR_DURATION.FOR_DURATION*80));
			}
			}
			}
			
			formatData.AddField("REV_INCLUDED",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.REV_INCLUDED);

			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED!=null)
			{
			// REV_DTX_DURATION is scaled by 20 ms per unit, for example 3 prints "3 (60 ms)".
			formatData.AddField("REV_DTX_DURATION",string.Format("{0} ({1} ms)",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.REV_DTX_DURATION,message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.REV_DTX_DURATION*20));
			formatData.AddField("CLEAR_RETRY_DELAY",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.CLEAR_RETRY_DELAY);
			formatData.AddField("USE_REV_DURATION",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.USE_REV_DURATION);

			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION!=null)
			{
			// REV_DURATION uses the same 80 ms step as FOR_DURATION, for example 4 prints "4 (320
			// ms)".
			formatData.AddField("REV_DURATION",string.Format("{0} ({1} ms)",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION.REV_DURATION,message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.OptionalINCL_USE_REV_DURATION.REV_DURATION*80));
			}
			formatData.AddField("NUM_REV_CODES",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.NUM_REV_CODES);
			formatData.AddField("USE_T_ADD_ABORT",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_INCLUDED.USE_T_ADD_ABORT);
			}
			formatData.AddField("REV_PARMS_INCLUDED",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.REV_PARMS_INCLUDED);

			if(message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED!=null)
			{
			// T_MULCHAN maps to 0.5 dB plus half the raw value, for example 3 prints "3 (2 dB)".
			formatData.AddField("T_MULCHAN",string.Format("{0} ({1} dB)",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.T_MULCHAN,.5f+message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.T_MULCHAN/2.0f));
			formatData.AddField("BEGIN_PREAMBLE",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.BEGIN_PREAMBLE);
			formatData.AddField("RESUME_PREAMBLE",message.OptionalINCL_SUP_CHAN_PARMS_INCLUDED.OptionalINCL_REV_PARMS_INCLUDED.RESUME_PREAMBLE);
			}
			}
			
			formatData.AddField("USE_PWR_CNTL_STEP",message.USE_PWR_CNTL_STEP);
			if(message.OptionalINCL_USE_PWR_CNTL_STEP!=null)
			{
			// PWR_CNTL_STEP is shown as the raw code followed by its PWR_CNTL_STEPTable text.
			formatData.AddField("PWR_CNTL_STEP",string.Format("{0} - {1}",message.OptionalINCL_USE_PWR_CNTL_STEP.PWR_CNTL_STEP,PWR_CNTL_STEPTable.Lookup(message.OptionalINCL_USE_PWR_CNTL_STEP.PWR_CNTL_STEP)));
			}
			formatData.AddField("NUM_PILOTS",message.NUM_PILOTS);
			// This stays empty, so every pilot array item is opened with an empty label. The
			// pilot's data appears only as the fields added between BeginArrayItem and
			// EndArrayItem.
			string Store_Value = string.Empty;
			// With a null array, NUM_PILOTS is still shown but no array node is created. An empty
			// non-null array produces an empty array node.
			if(message.NUM_PILOTS_ARRAY!=null)
			{
			formatData.BeginArray("NUM_PILOTS_ARRAY",string.Empty);
			foreach(global::NORRIRA.Decoder.Messages.Cdma.FtchGeneralHandoffDirection.NUM_PILOTS_ARRAYElement innernum_pilots_arrayElement in message.NUM_PILOTS_ARRAY)
			{
			formatData.BeginArrayItem(Store_Value);
			formatData.AddField("PILOT_PN",innernum_pilots_arrayElement.PILOT_PN);
			formatData.AddField("PWR_COMB_IND",innernum_pilots_arrayElement.PWR_COMB_IND);
			formatData.AddField("FOR_FUND_CODE_CHAN",innernum_pilots_arrayElement.FOR_FUND_CODE_CHAN);
			// Both outer optional levels are tested together, so the per-pilot supplemental fields
			// are skipped if either level is missing.
			if(innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2!=null && innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2!=null)
			{
			formatData.AddField("FOR_SUP_INCLUDED",innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.FOR_SUP_INCLUDED);
			if(innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED!=null)
			{
			formatData.AddField("EXPL_CODE_CHAN",innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED.EXPL_CODE_CHAN);
			if(innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED.OptionalINCL_EXPL_CODE_CHAN!=null)
			{
			formatData.AddField("BASE_CODE_CHAN",innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED.OptionalINCL_EXPL_CODE_CHAN.BASE_CODE_CHAN);
			}

			// Holds the label for the current code-channel item and is overwritten on each
			// iteration.
			string innerStore_Value = string.Empty;
			if(innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED.FOR_SUP_CODE_CHAN_ARRAY!=null)
			{
			formatData.BeginArray("FOR_SUP_CODE_CHAN_ARRAY",string.Empty);
			// Each code channel becomes a childless array item whose label is its decimal value,
			// for example a byte 12 yields an item labelled "12".
			foreach(byte innerfor_sup_code_chan_arrayElement in innernum_pilots_arrayElement.OptionalFOR_SUP_CONFIG_2.OptionalINCL_FOR_SUP_INCLUDED_2.OptionalINCL_FOR_SUP_INCLUDED.FOR_SUP_CODE_CHAN_ARRAY)
			{
			innerStore_Value = string.Format("{0}",innerfor_sup_code_chan_arrayElement);
			formatData.BeginArrayItem(innerStore_Value);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
			}
			}
			// This closes the pilot item opened at the top of the loop. It must run for every
			// pilot, including those with no supplemental data, to keep items balanced.
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
				// FPC_SUBCHAN_GAIN is shown in quarter-dB steps, for example 6 prints "6 (1.5
				// dB)".
				formatData.AddField("FPC_SUBCHAN_GAIN",string.Format("{0} ({1} dB)",message.FPC_SUBCHAN_GAIN,message.FPC_SUBCHAN_GAIN/4.0f));
			formatData.AddField("USE_PC_TIME",message.USE_PC_TIME);

			if(message.OptionalINCL_USE_PC_TIME!=null)
			{
			// PC_ACTION_TIME is scaled by 80 ms per unit, for example 2 prints "2 (160 ms)".
			formatData.AddField("PC_ACTION_TIME",string.Format("{0} ({1} ms)",message.OptionalINCL_USE_PC_TIME.PC_ACTION_TIME,message.OptionalINCL_USE_PC_TIME.PC_ACTION_TIME*80));
			}

			// There is no flag field before this group. It appears only when the decoder produced
			// the object.
			if(message.OptionalINCL_EXTRA_PARMS_2!=null)
			{
			// RLGAIN_TRAFFIC_PILOT is divided by 8, for example 12 prints "12 (1.5 dB)".
			formatData.AddField("RLGAIN_TRAFFIC_PILOT",string.Format("{0} ({1} dB)",message.OptionalINCL_EXTRA_PARMS_2.RLGAIN_TRAFFIC_PILOT,message.OptionalINCL_EXTRA_PARMS_2.RLGAIN_TRAFFIC_PILOT/8.0f));
			formatData.AddField("DEFAULT_RLAG",message.OptionalINCL_EXTRA_PARMS_2.DEFAULT_RLAG);
			formatData.AddField("NNSCR_INCLUDED",message.OptionalINCL_EXTRA_PARMS_2.NNSCR_INCLUDED);

			if(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED!=null)
			{
			// RECORD_TYPE is rendered as its own IE, while RECORD_LEN sits between it and the
			// non-negotiable configuration IE as a plain field.
			formatData.BeginIE(IeRECORD_TYPE_3_7_5_1.GetName(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.RECORD_TYPE),IeRECORD_TYPE_3_7_5_1.GetValueText(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.RECORD_TYPE));
					IeRECORD_TYPE_3_7_5_1.FormatIE(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.RECORD_TYPE,formatData,context);
				formatData.EndIE();
			formatData.AddField("RECORD_LEN",message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.RECORD_LEN);
			formatData.BeginIE(IeNonNegotiableServiceConfiguration.GetName(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.NonNegotiableServiceConfiguration),IeNonNegotiableServiceConfiguration.GetValueText(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.NonNegotiableServiceConfiguration));
					IeNonNegotiableServiceConfiguration.FormatIE(message.OptionalINCL_EXTRA_PARMS_2.OptionalINCL_NNSCR_INCLUDED.NonNegotiableServiceConfiguration,formatData,context);
				formatData.EndIE();
			}
			}
			formatData.AddField("REV_FCH_GATING_MODE",message.REV_FCH_GATING_MODE);

			if(message.OptionalINCL_REV_FCH_GATING_MODE!=null)
			{
			formatData.AddField("REV_PWR_CNTL_DELAY_INCL",message.OptionalINCL_REV_FCH_GATING_MODE.REV_PWR_CNTL_DELAY_INCL);
			// The delay uses the same *5/4 conversion as FRAME_OFFSET, for example 2 gives 10/4.0
			// = 2.5 ms.
			formatData.AddField("REV_PWR_CNTL_DELAY",string.Format("{0} ({1} ms)",message.OptionalINCL_REV_FCH_GATING_MODE.REV_PWR_CNTL_DELAY,message.OptionalINCL_REV_FCH_GATING_MODE.REV_PWR_CNTL_DELAY*5/4.0f));
			}

			// Every field in this block, including CS_SUPPORTED, is written only when the RevA
			// extension was decoded.
			if(message.OptionalRevA!=null)
			{
			if(message.OptionalRevA.OptionalINCL_EXTRA_PARMS_3!=null)
			{
			// The D_SIG_ENCRYPT_MODE and ENC_KEY_SIZE checks are independent, so both can be
			// emitted.
			if(message.OptionalRevA.OptionalINCL_EXTRA_PARMS_3.OptionalENCRYPT_MODE_11!=null)
			{
			formatData.AddField("D_SIG_ENCRYPT_MODE",message.OptionalRevA.OptionalINCL_EXTRA_PARMS_3.OptionalENCRYPT_MODE_11.D_SIG_ENCRYPT_MODE);
			}
			if(message.OptionalRevA.OptionalINCL_EXTRA_PARMS_3.OptionalENCRYPT_MODE_10_or_11!=null)
			{
			formatData.AddField("ENC_KEY_SIZE",message.OptionalRevA.OptionalINCL_EXTRA_PARMS_3.OptionalENCRYPT_MODE_10_or_11.ENC_KEY_SIZE);
			}
			}
			
			if(message.OptionalRevA.OptionalINCL_SYNC_ID_INCL!=null)
			{
			formatData.AddField("SYNC_ID_INCL",message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.SYNC_ID_INCL);
			if(message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.OptionalINCL_SYNC_ID_INCL_2!=null)
			{
			formatData.AddField("SYNC_ID_LEN",message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.OptionalINCL_SYNC_ID_INCL_2.SYNC_ID_LEN);
			// This is a fresh label holder in this scope, separate from the one used in the pilot
			// loop.
			string innerStore_Value = string.Empty;

			if(message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.OptionalINCL_SYNC_ID_INCL_2.SYNC_ID_ARRAY!=null)
			{
			formatData.BeginArray("SYNC_ID_ARRAY",string.Empty);
			// Each sync ID byte becomes a childless array item labelled with its decimal value, in
			// array order.
			foreach(byte innersync_id_arrayElement in message.OptionalRevA.OptionalINCL_SYNC_ID_INCL.OptionalINCL_SYNC_ID_INCL_2.SYNC_ID_ARRAY)
			{
			innerStore_Value = string.Format("{0}",innersync_id_arrayElement);
			formatData.BeginArrayItem(innerStore_Value);
			formatData.EndArrayItem();
			}
			formatData.EndArray();
			}
			}
			}
			formatData.AddField("CS_SUPPORTED",message.OptionalRevA.CS_SUPPORTED);
			}
			// The CRC is always the last output of a successful decode.
			IeConditionalCrc16Bits.FormatIE(message.CRC,formatData,context);
			}
			return;
		}

		#pragma warning restore 675
		
		/// <summary>
		/// Entry point that takes an untyped message. It returns false and writes nothing when the
		/// message is some other type. Otherwise it returns true, even if decoding inside the typed
		/// overload failed and nothing was written.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;

			// The `as` cast yields null for a mismatched type or a null message, so both cases
			// fall through to false.
			global::NORRIRA.Decoder.Messages.Cdma.FtchGeneralHandoffDirection realMessage = message as global::NORRIRA.Decoder.Messages.Cdma.FtchGeneralHandoffDirection;
			if (realMessage != null)
			{
			  FormatMessage(realMessage, formatData, context);
			  handled = true;
			}
			
			return handled;
		}
	}
}
