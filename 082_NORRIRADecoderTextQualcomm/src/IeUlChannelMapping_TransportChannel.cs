using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeUlChannelMapping_TransportChannel.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlChannelMapping_TransportChannel
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeUlChannelMapping_TransportChannel"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_TransportChannel ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanId.IeName, "TrUlChanId", IeDataType.UnsignedInt, LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanId.IeUnit, "uint"), ie.TrUlChanId);
				string TrUlChanTypeUnit = ie.TrUlChanType != 0 ? ie.TrUlChanType != 1 ? LocalizedStrings.Ie_UnsupportedValue : LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_1 : LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_0;
				formatData.AddField(new IeField(LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType.IeName, "TrUlChanType", IeDataType.UnsignedInt, LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType.IeUnit, "uint"), TrUlChanTypeUnit);
				string TrUlChanTypeText = ie.TrUlChanType != 0 ? ie.TrUlChanType != 1 ? LocalizedStrings.Ie_UnsupportedValue : LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_1 : LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType_UnitDecoded_0;
				formatData.AddField(new IeField(LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType.IeName, "TrUlChanType", IeDataType.UnsignedInt, LocalizedStrings.IeUlChannelMapping_TransportChannel_TrUlChanType.IeUnit, "uint"), TrUlChanTypeText);
				formatData.AddField(new IeField(LocalizedStrings.IeUlChannelMapping_TransportChannel_NumLogChan.IeName, "NumLogChan", IeDataType.UnsignedInt, LocalizedStrings.IeUlChannelMapping_TransportChannel_NumLogChan.IeUnit, "uint"), ie.NumLogChan);
        string LogicalChannel_ArrayBaseName = string.Empty; //Base name for array: IeUlChannelMapping_LogicalChannel_Array
        if (ie.LogicalChannel_Array != null)
        {
          formatData.BeginArray(new IeField(LocalizedStrings.IeUlChannelMapping_TransportChannel_LogicalChannel_Array.IeName, "LogicalChannel_Array", IeDataType.Array, LocalizedStrings.IeUlChannelMapping_TransportChannel_LogicalChannel_Array.IeUnit, null), string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_LogicalChannel logicalChannel_Array in ie.LogicalChannel_Array)
          {
            formatData.BeginArrayItem(LogicalChannel_ArrayBaseName);
            IeUlChannelMapping_LogicalChannel.FormatIE(logicalChannel_Array, formatData, context);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_TransportChannel ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeUlChannelMapping_TransportChannel ie)
		{
			return LocalizedStrings.IeUlChannelMapping_TransportChannel_MessageStreamName;
		}

  }
}
