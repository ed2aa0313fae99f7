using System.Text;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Text.BraneNia.BitMaskTables;
using L3Types = NORRIRA.Decoder.Messages.L3;
using L3EpsTypes = NORRIRA.Decoder.Messages.L3Eps;
using SharedUtilityTypes = NORRIRA.Decoder.Messages.SharedUtility;
using BraneNiaTypes = NORRIRA.Decoder.Messages.BraneNia;

namespace NORRIRA.Decoder.Text.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeCCVoiceCodecSupportList
	{
		public static void FormatIE(this BraneNiaTypes.IeCCVoiceCodecSupportList ie, FormatData formatData, TextDecoderContext context)
		{
			string index = string.Empty;

			// FIXEDARRAY begin - Capability
			if (ie.Capability != null)
			{
				formatData.BeginArray("Capability", string.Empty);

				foreach (BraneNiaTypes.IeVoiceCodec item in ie.Capability)
				{
					formatData.BeginArrayItem(index);
					formatData.BeginIE(NORRIRA.Decoder.Text.BraneNia.IeVoiceCodec.GetName(item), NORRIRA.Decoder.Text.BraneNia.IeVoiceCodec.GetValueText(item));
					NORRIRA.Decoder.Text.BraneNia.IeVoiceCodec.FormatIE(item, formatData, context);

					formatData.EndIE();
					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
			// FIXEDARRAY end
		}

		public static string GetValueText(this BraneNiaTypes.IeCCVoiceCodecSupportList ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCVoiceCodecSupportList ie)
		{
			return "Voice Codec Support List";
		}
	}
}
