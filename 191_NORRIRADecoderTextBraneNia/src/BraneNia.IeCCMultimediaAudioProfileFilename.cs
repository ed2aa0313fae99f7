using System.Text;
using System.CodeDom.Compiler;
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
	public static class IeCCMultimediaAudioProfileFilename
	{
		public static void FormatIE(this BraneNiaTypes.IeCCMultimediaAudioProfileFilename ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("IELength", ie.IELength);
			// STRING begin - FileName

			formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetName(ie.FileName), NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(ie.FileName));
			NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(ie.FileName, formatData, context);

			formatData.EndIE();
		}

		public static string GetValueText(this BraneNiaTypes.IeCCMultimediaAudioProfileFilename ie)
		{
			return string.Empty;
		}

		public static string GetName(this BraneNiaTypes.IeCCMultimediaAudioProfileFilename ie)
		{
			return "Multimedia audio profile Filename";
		}
	}
}
