using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
  /// <summary>
  /// Class for formatting an ie of type IeFinishedTaskAndSc.
  /// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeFinishedTaskAndSc
  {
		/// <summary>
		/// Formats an ie of type <see cref="IeFinishedTaskAndSc"/> from the sent formatData.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskAndSc ie, FormatData formatData, TextDecoderContext context)
		{
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_ScCodeIdx.IeName, "ScCodeIdx", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_ScCodeIdx.IeUnit, "uint"), ie.ScCodeIdx);
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_PnPos0.IeName, "PnPos0", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_PnPos0.IeUnit, "uint"), ie.PnPos0);
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_PnPos1.IeName, "PnPos1", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_PnPos1.IeUnit, "uint"), ie.PnPos1);
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_PnPos2.IeName, "PnPos2", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_PnPos2.IeUnit, "uint"), ie.PnPos2);
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_PnPos3.IeName, "PnPos3", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_PnPos3.IeUnit, "uint"), ie.PnPos3);
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_SrchEnr0.IeName, "SrchEnr0", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_SrchEnr0.IeUnit, "uint"), string.Format("{0}.{1}", (ie.SrchEnr0 / 100), Math.Abs(ie.SrchEnr0 % 100)));
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_SrchEnr1.IeName, "SrchEnr1", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_SrchEnr1.IeUnit, "uint"), string.Format("{0}.{1}", (ie.SrchEnr1 / 100), Math.Abs(ie.SrchEnr1 % 100)));
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_SrchEnr2.IeName, "SrchEnr2", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_SrchEnr2.IeUnit, "uint"), string.Format("{0}.{1}", (ie.SrchEnr2 / 100), Math.Abs(ie.SrchEnr2 % 100)));
				formatData.AddField(new IeField(LocalizedStrings.IeFinishedTaskAndSc_SrchEnr3.IeName, "SrchEnr3", IeDataType.UnsignedInt, LocalizedStrings.IeFinishedTaskAndSc_SrchEnr3.IeUnit, "uint"), string.Format("{0}.{1}", (ie.SrchEnr3 / 100), Math.Abs(ie.SrchEnr3 % 100)));
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskAndSc ie)
		{
        return "";
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskAndSc ie)
		{
			return LocalizedStrings.IeFinishedTaskAndSc_MessageStreamName;
		}

  }
}
