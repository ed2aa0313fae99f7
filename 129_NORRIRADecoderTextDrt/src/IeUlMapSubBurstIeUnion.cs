/*
 * Extension methods render a UL-MAP sub-burst union as nested text. FormatIE writes the HARQ mode
 * determinator as a sub-element, then seven count and array pairs in a fixed order, one pair per
 * sub-burst kind. Every array entry is delegated to the FormatIE of that kind's type. GetName and
 * GetValueText give the union's fixed label and empty summary.
 */
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeUlMapSubBurstIeUnion
	{

		public static void FormatIE(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSubBurstIeUnion ie, FormatData formatData, TextDecoderContext context)
		{
			// The determinator is only printed here and does not pick which lists follow. All
			// seven count fields are always written, and each array is written whenever its list
			// is non-null.
			formatData.BeginIE(IeHarqMode.GetName(ie.determinator), IeHarqMode.GetValueText(ie.determinator));
			IeHarqMode.FormatIE(ie.determinator, formatData, context);
			formatData.EndIE();
			// Each count is taken from its own member rather than from the list's length, so a
			// count and its array's item total can disagree.
			formatData.AddField("NUM_UL_HARQ_CHASE", ie.numberOfUlHarqChaseIe);
			// A null list skips the array completely, and an empty list still writes an opening
			// and closing with no items.
			if( null != ie.UlHarqChaseIeListList )
			{
				formatData.BeginArray("UL_HARQ_CHASE", "");
				// arrayName is empty and is never changed, so every slot in this array and in the
				// arrays below is opened without a name.
				string arrayName = "";
				foreach(var listitem in ie.UlHarqChaseIeListList)
				{
					// Each slot holds exactly one nested element. The slot's begin and end calls
					// must wrap the element's own begin and end pair, so the calls stay properly
					// nested.
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapUlHarqChaseSbBrstIe.GetName(listitem), IeUlMapUlHarqChaseSbBrstIe.GetValueText(listitem) );
					IeUlMapUlHarqChaseSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("NUM_UL_HARQ_IR_CTC", ie.numberOfUlHarqIrCtcIe);
			if( null != ie.UlHarqIrCtcIeList )
			{
				formatData.BeginArray("UL_HARQ_IR_CTC", "");
				string arrayName = "";
				foreach(var listitem in ie.UlHarqIrCtcIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapUlHarqIrCtcSbBrstIe.GetName(listitem), IeUlMapUlHarqIrCtcSbBrstIe.GetValueText(listitem) );
					IeUlMapUlHarqIrCtcSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// The label NUM_UL_HARQ_IR_CC is written from numberOfMimoIrCcLayerData as it stands,
			// while the array beside it comes from UlHarqIrCcIeList.
			formatData.AddField("NUM_UL_HARQ_IR_CC", ie.numberOfMimoIrCcLayerData);
			if( null != ie.UlHarqIrCcIeList )
			{
				formatData.BeginArray("UL_HARQ_IR_CC", "");
				string arrayName = "";
				foreach(var listitem in ie.UlHarqIrCcIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapUlHarqIrCcSbBrstIe.GetName(listitem), IeUlMapUlHarqIrCcSbBrstIe.GetValueText(listitem) );
					IeUlMapUlHarqIrCcSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// The MIMO lists follow the non-MIMO ones in this order: chase, IR, IR with CC, then
			// STC.
			formatData.AddField("NUM_MIMO_UL_CHASE_HARQ", ie.numberOfMimoUlChaseHarqIe);
			if( null != ie.MimoUlChaseHarqIeList )
			{
				formatData.BeginArray("MIMO_UL_CHASE_HARQ", "");
				string arrayName = "";
				foreach(var listitem in ie.MimoUlChaseHarqIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapMimoUlChaseHarqSbBrstIe.GetName(listitem), IeUlMapMimoUlChaseHarqSbBrstIe.GetValueText(listitem) );
					IeUlMapMimoUlChaseHarqSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField("NUM_MIMO_UL_IR_HARQ", ie.numberOfMimoUlIrHarqIe);
			if( null != ie.MimoUlIrHarqIeList )
			{
				formatData.BeginArray("MIMO_UL_IR_HARQ", "");
				string arrayName = "";
				foreach(var listitem in ie.MimoUlIrHarqIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapMimoUlIrHarqSbBrstIe.GetName(listitem), IeUlMapMimoUlIrHarqSbBrstIe.GetValueText(listitem) );
					IeUlMapMimoUlIrHarqSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// The label NUM_MIMO_IR_CC_LAYER_DATA is written from numberOfMimoUlIrHarqCcIe, and
			// the array that follows is labelled MIMO_UL_IR_HARQ_CC.
			formatData.AddField("NUM_MIMO_IR_CC_LAYER_DATA", ie.numberOfMimoUlIrHarqCcIe);
			if( null != ie.MimoUlIrHarqCcIeList )
			{
				formatData.BeginArray("MIMO_UL_IR_HARQ_CC", "");
				string arrayName = "";
				foreach(var listitem in ie.MimoUlIrHarqCcIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapMimoUlIrHarqCcSbBrstIe.GetName(listitem), IeUlMapMimoUlIrHarqCcSbBrstIe.GetValueText(listitem) );
					IeUlMapMimoUlIrHarqCcSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			// The STC pair comes last and follows the same rules: the count is always written, and
			// its array appears only for a non-null list.
			formatData.AddField("NUM_MIMO_UL_STC_HARQ", ie.numberOfMimoUlStcHarqIe);
			if( null != ie.MimoUlStcHarqIeList )
			{
				formatData.BeginArray("MIMO_UL_STC_HARQ", "");
				string arrayName = "";
				foreach(var listitem in ie.MimoUlStcHarqIeList)
				{
					formatData.BeginArrayItem(arrayName);
					
					formatData.BeginIE(IeUlMapMimoUlStcHarqSbBrstIe.GetName(listitem), IeUlMapMimoUlStcHarqSbBrstIe.GetValueText(listitem) );
					IeUlMapMimoUlStcHarqSbBrstIe.FormatIE(listitem, formatData, context);
					formatData.EndIE();
					
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		public static string GetValueText(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSubBurstIeUnion ie)
		{
			return string.Empty;
		}

		public static string GetName(this global::NORRIRA.Decoder.Messages.Drt.IeUlMapSubBurstIeUnion ie)
		{
			return "UL_MAP_SUB_BURST_IE_UNION";
		}
	}
}
