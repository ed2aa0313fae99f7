/*
 * Formats a decoded EDGE/GPRS RLC/MAC downlink block report into FormatData as named fields. The
 * public FormatMessage checks the incoming Message's type and passes it to the private overload.
 * That overload decodes the message, runs a shared formatter found by reflection, then writes
 * RxLev, AFN, one array item per block and finally the stop sync pattern. Every Begin call on
 * formatData is paired with its End call, so the nesting stays balanced.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pritatro.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Text.Pritatro
{
	/// <summary>
	/// IMPORTANT!
	/// 
	/// This is an auto-generated class and any manual changes will be
	/// overwritten the next time the code is regenerated.
	/// 
	/// Do not manually edit or delete any part of this file.
	/// </summary>
	[MessageAttribute((MessageIdentity)33295), DisplayName("EDGE/GPRS RLC/MAC Downlink Block Report"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class PritatroEdgeGprsRlcMacDownlinkBlockReport
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacDownlinkBlockReport message, FormatData formatData, TextDecoderContext context)
		{
			// If decoding fails, nothing at all is written, not even the shared fields or the stop
			// sync pattern, yet the public overload still returns true.
			if (!message.TryDecodeMessage())
			{
				return;
			}
			// The method is looked up by the "Pritatro" name in this assembly and invoked as a
			// static method with the same three arguments, so its output lands before this
			// message's own fields. When no method is found, this step is skipped.
			MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("Pritatro", Assembly.GetExecutingAssembly());
			if (formatMessageMethod != null)
			{
				formatMessageMethod.Invoke(null, new object[3]
				{
					message,
					formatData,
					context
				});
			}
			formatData.AddField("RxLev", message.RxLev);
			formatData.AddField("AFN", message.AFN);
			string text = string.Empty;
			// A null block list writes no Blocks array at all, while an empty list writes the
			// array with no items.
			if (message.Blocks != null)
			{
				formatData.BeginArray("Blocks", string.Empty);
				foreach (NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacDownlinkBlockReport.BlocksElement blocks in message.Blocks)
				{
					formatData.BeginArrayItem(text);
					formatData.AddField("Block Type", string.Format("{0} = {1}", blocks.BlockType, PritatroGprsEdgeBlockTypeTable.Lookup(blocks.BlockType)));
					string text2 = string.Empty;
					// Only block types 0 and 1 show a timeslot: type 0 with timeslot 5 gives
					// "0x5", while type 2 gives "[N/A]".
					text2 = ((blocks.BlockType != 0 && blocks.BlockType != 1) ? "[N/A]" : ("0x" + blocks.TimeslotNr.ToString("X")));
					formatData.AddField("Timeslot Number", text2);
					formatData.BeginIE(IePritatroGprs_MCS_CS.GetName(blocks.CodingScheme), IePritatroGprs_MCS_CS.GetValueText(blocks.CodingScheme));
					IePritatroGprs_MCS_CS.FormatIE(blocks.CodingScheme, formatData, context);
					formatData.EndIE();
					// Without the optional data, a block shows only its type, timeslot and coding
					// scheme.
					if (blocks.OptionalDATA != null)
					{
						formatData.AddField("Split Block Indicator", blocks.OptionalDATA.SplitBlockIndicator);
						string text3 = string.Empty;
						// A puncturing value of 0 is shown as "[N/A]" and any other value in hex,
						// so 3 becomes "0x3"; Block 2 below follows the same rule.
						text3 = ((blocks.OptionalDATA.Block1Puncturing != 0) ? ("0x" + blocks.OptionalDATA.Block1Puncturing.ToString("X")) : "[N/A]");
						formatData.AddField("Block1 Puncturing", text3);
						string text4 = string.Empty;
						text4 = ((blocks.OptionalDATA.Block2Puncturing != 0) ? ("0x" + blocks.OptionalDATA.Block2Puncturing.ToString("X")) : "[N/A]");
						formatData.AddField("Block2 Puncturing", text4);
						string text5 = string.Empty;
						// Any non-zero modulation value is shown as 8PSK, not only 1.
						text5 = ((blocks.OptionalDATA.Modulation == 0) ? "GMSK" : "8PSK");
						formatData.AddField("Modulation", text5);
						string text6 = string.Empty;
						// A value of 63 is shown as "[N/A]", while 42 is shown as "0x2A".
						text6 = ((blocks.OptionalDATA.MeanBep != 63) ? ("0x" + blocks.OptionalDATA.MeanBep.ToString("X")) : "[N/A]");
						formatData.AddField("Mean BEP", text6);
						string text7 = string.Empty;
						text7 = ((blocks.OptionalDATA.MeanBep != 15) ? ("0x" + blocks.OptionalDATA.CvBep.ToString("X")) : "[N/A]");
						formatData.AddField("CvBep", text7);
						formatData.BeginIE("Block1 Bsn", IePritatroGprsBSN.GetValueText(blocks.OptionalDATA.Block1Bsn));
						IePritatroGprsBSN.FormatIE(blocks.OptionalDATA.Block1Bsn, formatData, context);
						formatData.EndIE();
						formatData.BeginIE("Block2 Bsn", IePritatroGprsBSN.GetValueText(blocks.OptionalDATA.Block2Bsn));
						IePritatroGprsBSN.FormatIE(blocks.OptionalDATA.Block2Bsn, formatData, context);
						formatData.EndIE();
					}
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			IeStopSyncPattern.FormatIE(message.stopSyncPattern, formatData, context);
		}

		/// <summary>
		/// Returns false without writing anything when message is null or of another type, and
		/// otherwise true whether or not decoding succeeds.
		/// </summary>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacDownlinkBlockReport pritatroEdgeGprsRlcMacDownlinkBlockReport = message as NORRIRA.Decoder.Messages.Pritatro.PritatroEdgeGprsRlcMacDownlinkBlockReport;
			if (pritatroEdgeGprsRlcMacDownlinkBlockReport != null)
			{
				FormatMessage(pritatroEdgeGprsRlcMacDownlinkBlockReport, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
