#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeRRCConnectionRelease_v920_IEs {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v920_IEs ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      if (ie.OptionalcellInfoList_r9 != null) {
        if (ie.OptionalcellInfoList_r9.OptionalNormalScope != null) {
          string v = string.Empty;
          if (ie.OptionalcellInfoList_r9.OptionalNormalScope._choice_2 == 0) {
            v = "geran-r9";
          }
          else if (ie.OptionalcellInfoList_r9.OptionalNormalScope._choice_2 == 1) {
            v = "utra-FDD-r9";
          }
          else if (ie.OptionalcellInfoList_r9.OptionalNormalScope._choice_2 == 2) {
            v = "utra-TDD-r9";
          }
          else {
            v = "NOT_SUPPORTED";
          }

          formatData.AddField("choice", v);

          if (ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalgeran_r9 != null) {
            formatData.BeginIE("geran-r9", IeCellInfoListGERAN_r9.GetValueText(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalgeran_r9));
            IeCellInfoListGERAN_r9.FormatIE(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalgeran_r9, formatData, context);
            formatData.EndIE();
          }

          if (ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_FDD_r9 != null) {
            formatData.BeginIE("utra-FDD-r9", IeCellInfoListUTRA_FDD_r9.GetValueText(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_FDD_r9));
            IeCellInfoListUTRA_FDD_r9.FormatIE(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_FDD_r9, formatData, context);
            formatData.EndIE();
          }

          if (ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_TDD_r9 != null) {
            formatData.BeginIE("utra-TDD-r9", IeCellInfoListUTRA_TDD_r9.GetValueText(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_TDD_r9));
            IeCellInfoListUTRA_TDD_r9.FormatIE(ie.OptionalcellInfoList_r9.OptionalNormalScope.Optionalutra_TDD_r9, formatData, context);
            formatData.EndIE();
          }
        }

        if (ie.OptionalcellInfoList_r9.OptionalExtendedScope != null) {
          string b = string.Empty;
          if (ie.OptionalcellInfoList_r9.OptionalExtendedScope._choice_3 == 0) {
            b = "utra-TDD-r10";
          }
          else {
            b = "NOT_SUPPORTED";
          }

          formatData.AddField("choice", b);
          formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalcellInfoList_r9.OptionalExtendedScope.NumberOfExtendedBytes), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalcellInfoList_r9.OptionalExtendedScope.NumberOfExtendedBytes));
          NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcellInfoList_r9.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
          formatData.EndIE();

          if (ie.OptionalcellInfoList_r9.OptionalExtendedScope.Optionalutra_TDD_r10 != null) {
            formatData.BeginIE("utra-TDD-r10", IeCellInfoListUTRA_TDD_r10.GetValueText(ie.OptionalcellInfoList_r9.OptionalExtendedScope.Optionalutra_TDD_r10));
            IeCellInfoListUTRA_TDD_r10.FormatIE(ie.OptionalcellInfoList_r9.OptionalExtendedScope.Optionalutra_TDD_r10, formatData, context);
            formatData.EndIE();
          }
        }
      }

      if (ie.OptionalnonCriticalExtension != null) {
        formatData.BeginIE("nonCriticalExtension", IeRRCConnectionRelease_v1020_IEs.GetValueText(ie.OptionalnonCriticalExtension));
        IeRRCConnectionRelease_v1020_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
        formatData.EndIE();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v920_IEs ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_v920_IEs ie) {
      return "RRCConnectionRelease-v920-IEs";
    }
  }
}
