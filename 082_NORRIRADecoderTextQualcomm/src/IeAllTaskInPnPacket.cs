using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeAllTaskInPnPacket.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAllTaskInPnPacket
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeAllTaskInPnPacket"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacket ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeAllTaskInPnPacket_NumTaskSpec.IeName, "NumTaskSpec", IeDataType.UnsignedInt, LocalizedStrings.IeAllTaskInPnPacket_NumTaskSpec.IeUnit, "uint"), ie.NumTaskSpec);
				formatData.AddField(new IeField(LocalizedStrings.IeAllTaskInPnPacket_PN_POS_LSB.IeName, "PN_POS_LSB", IeDataType.UnsignedInt, LocalizedStrings.IeAllTaskInPnPacket_PN_POS_LSB.IeUnit, "uint"), ie.PN_POS_LSB);
				IeAllTaskInPnPacketArrays.FormatIE(ie.TaskArrays, formatData, context);
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacket ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAllTaskInPnPacket ie)
		{
			return LocalizedStrings.IeAllTaskInPnPacket_MessageStreamName;
		}

  }
}
