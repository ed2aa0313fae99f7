#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNeighCellSI_AcquisitionParameters_r9 {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellSI_AcquisitionParameters_r9 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      if (ie.OptionalintraFreqSI_AcquisitionForHO_r9 != null) {
        formatData.BeginIE("intraFreqSI-AcquisitionForHO-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalintraFreqSI_AcquisitionForHO_r9));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalintraFreqSI_AcquisitionForHO_r9, formatData, context);
        formatData.EndIE();
      }

      if (ie.OptionalinterFreqSI_AcquisitionForHO_r9 != null) {
        formatData.BeginIE("interFreqSI-AcquisitionForHO-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalinterFreqSI_AcquisitionForHO_r9));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalinterFreqSI_AcquisitionForHO_r9, formatData, context);
        formatData.EndIE();
      }

      if (ie.Optionalutran_SI_AcquisitionForHO_r9 != null) {
        formatData.BeginIE("utran-SI-AcquisitionForHO-r9", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalutran_SI_AcquisitionForHO_r9));
        NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalutran_SI_AcquisitionForHO_r9, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellSI_AcquisitionParameters_r9 ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeNeighCellSI_AcquisitionParameters_r9 ie) {
      return "NeighCellSI-AcquisitionParameters-r9";
    }
  }
}
