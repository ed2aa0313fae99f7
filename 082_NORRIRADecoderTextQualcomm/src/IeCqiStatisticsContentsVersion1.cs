using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeCqiStatisticsContentsVersion1.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCqiStatisticsContentsVersion1
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeCqiStatisticsContentsVersion1"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion1_NumSubFrames.IeName, "NumSubFrames", IeDataType.UnsignedInt, LocalizedStrings.IeCqiStatisticsContentsVersion1_NumSubFrames.IeUnit, "uint"), ie.NumSubFrames);
				formatData.AddField(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion1_PrimaryCarrierFramesPresent.IeName, "PrimaryCarrierFramesPresent", IeDataType.UnsignedInt, LocalizedStrings.IeCqiStatisticsContentsVersion1_PrimaryCarrierFramesPresent.IeUnit, "uint"), ie.PrimaryCarrierFramesPresent);
				formatData.AddField(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion1_SecondaryCarrierFramesPresent.IeName, "SecondaryCarrierFramesPresent", IeDataType.UnsignedInt, LocalizedStrings.IeCqiStatisticsContentsVersion1_SecondaryCarrierFramesPresent.IeUnit, "uint"), ie.SecondaryCarrierFramesPresent);
        string OptionalPrimaryCqiSubFramesBaseName = string.Empty; //Base name for array: IeCqiSubFrameEdition2
        if (ie.OptionalPrimaryCqiSubFrames != null)
        {
          formatData.BeginArray(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion1_OptionalPrimaryCqiSubFrames.IeName, "OptionalPrimaryCqiSubFrames", IeDataType.Array, LocalizedStrings.IeCqiStatisticsContentsVersion1_OptionalPrimaryCqiSubFrames.IeUnit, null), string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCqiSubFrameEdition2 optionalPrimaryCqiSubFrames in ie.OptionalPrimaryCqiSubFrames)
          {
            formatData.BeginArrayItem(OptionalPrimaryCqiSubFramesBaseName);
            formatData.BeginIE(optionalPrimaryCqiSubFrames.GetName(), optionalPrimaryCqiSubFrames.GetValueText());
							optionalPrimaryCqiSubFrames.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        string OptionalSecondaryCqiSubFramesBaseName = string.Empty; //Base name for array: IeCqiSubFrameEdition2
        if (ie.OptionalSecondaryCqiSubFrames != null)
        {
          formatData.BeginArray(new IeField(LocalizedStrings.IeCqiStatisticsContentsVersion1_OptionalSecondaryCqiSubFrames.IeName, "OptionalSecondaryCqiSubFrames", IeDataType.Array, LocalizedStrings.IeCqiStatisticsContentsVersion1_OptionalSecondaryCqiSubFrames.IeUnit, null), string.Empty);
          foreach (NORRIRA.Decoder.Messages.Qualcomm.IeCqiSubFrameEdition2 optionalSecondaryCqiSubFrames in ie.OptionalSecondaryCqiSubFrames)
          {
            formatData.BeginArrayItem(OptionalSecondaryCqiSubFramesBaseName);
            formatData.BeginIE(optionalSecondaryCqiSubFrames.GetName(), optionalSecondaryCqiSubFrames.GetValueText());
							optionalSecondaryCqiSubFrames.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion1 ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeCqiStatisticsContentsVersion1 ie)
		{
			return LocalizedStrings.IeCqiStatisticsContentsVersion1_MessageStreamName;
		}

  }
}
