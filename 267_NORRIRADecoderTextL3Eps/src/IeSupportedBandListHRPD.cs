#pragma warning disable 0108
#pragma warning disable 0162
#pragma warning disable 0219
#pragma warning disable 0414

namespace NORRIRA.Decoder.Text.L3Eps {
  using System.Linq;
  using NORRIRA.Decoder.Messages.L3Eps;
  using NORRIRA.Decoder.Messages.SharedUtility;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeSupportedBandListHRPD {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListHRPD ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) {
      string v = string.Empty;
      if (ie._sequence_1 != null) {
        formatData.BeginArray("supportedBandListHRPD", string.Empty);
        foreach (var supportedBandListHRPD in ie._sequence_1) {
          formatData.BeginArrayItem(v);
          formatData.AddField("extensionBit-0", supportedBandListHRPD.extensionBit0);
          var cellEuSystemInformationCommon = supportedBandListHRPD.Optionalitem;
          if (cellEuSystemInformationCommon.HasValue) {
            string d = string.Empty;
            d = string.Format("{0}:bandclassCDMA2000", NORRIRA.Decoder.Text.L3Eps.Tables.BandclassCDMA2000Table.Lookup(supportedBandListHRPD.Optionalitem.Value));
            formatData.AddField("item", d);
          }

          if (supportedBandListHRPD.OptionalitemExtension != null) {
            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetName(supportedBandListHRPD.OptionalitemExtension), NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.GetValueText(supportedBandListHRPD.OptionalitemExtension));
            NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber.FormatIE(supportedBandListHRPD.OptionalitemExtension, formatData, context);
            formatData.EndIE();
          }

          formatData.EndArrayItem();
        }

        formatData.EndArray();
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListHRPD ie) {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSupportedBandListHRPD ie) {
      return "supportedBandListHRPD";
    }
  }
}
