using System.CodeDom.Compiler;

using NORRIRA.Decoder.Text.L3.Tables;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDtmInformationDetails
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDtmInformationDetails ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("MAX_LAPDm", ie.MAX_LAPDm);
      formatData.AddField("GPRS_MS_TXPWR_MAX_CCH", ie.GPRS_MS_TXPWR_MAX_CCH);
      formatData.BeginIE(IeNasCellIdentity.GetName(ie.cellId), IeNasCellIdentity.GetValueText(ie.cellId));
      IeNasCellIdentity.FormatIE(ie.cellId, formatData, context);
      formatData.EndIE();
      if (ie.OptionalREL6 == null || ie.OptionalREL6.OptionalTAG_OPT == null || ie.OptionalREL6.OptionalTAG_OPT.OptionalMBMS_SUPPORT == null)
        return;
      formatData.AddField("DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT", string.Format("({0}) {1}", (object) ie.OptionalREL6.OptionalTAG_OPT.OptionalMBMS_SUPPORT.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT, (object) NORRIRA.Decoder.Text.L3.Tables.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORTTable.Lookup(ie.OptionalREL6.OptionalTAG_OPT.OptionalMBMS_SUPPORT.DEDICATED_MODE_MBMS_NOTIFICATION_SUPPORT)));
      formatData.AddField("MNCI_SUPPORT", string.Format("({0}) {1}", (object) ie.OptionalREL6.OptionalTAG_OPT.OptionalMBMS_SUPPORT.MNCI_SUPPORT, (object) NORRIRA.Decoder.Text.L3.Tables.MNCI_SUPPORTTable.Lookup(ie.OptionalREL6.OptionalTAG_OPT.OptionalMBMS_SUPPORT.MNCI_SUPPORT)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDtmInformationDetails ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDtmInformationDetails ie)
    {
      return "DTM Information Details";
    }
  }
}
