namespace NORRIRA.Decoder.Text.L3Eps
{
  using System;
  using System.Text;

  using NORRIRA.Decoder.Framework.Text;
  using System.CodeDom.Compiler;

  // L3Eps.IePDCP_Config
  /// <summary>IePDCP_Config text decoder.</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePDCP_Config
  {
    /// <summary>Formats <see cref="NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config"/>.</summary>
    /// <param name="ie">IePDCP_Config message.</param>
    /// <param name="formatData">Text decoderformat data.</param>
    public static void FormatIE(
      this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config ie,
      FormatData formatData, TextDecoderContext context)
    {
      // discardTimer
      if (ie.OptionaldiscardTimer != null)
      {
        string discardTimerValue = string.Empty;
        switch ((int)ie.OptionaldiscardTimer.discardTimer)
        {
          case 0:
            discardTimerValue = "ms50";
            break;
          case 1:
            discardTimerValue = "ms100";
            break;
          case 2:
            discardTimerValue = "ms150";
            break;
          case 3:
            discardTimerValue = "ms300";
            break;
          case 4:
            discardTimerValue = "ms500";
            break;
          case 5:
            discardTimerValue = "ms750";
            break;
          case 6:
            discardTimerValue = "ms1500";
            break;
          case 7:
            discardTimerValue = "spare";
            break;
          default:
            discardTimerValue = "INVALID";
            break;
        }
        formatData.AddField("discardTimer", discardTimerValue);
      }

      // statusReportRequired
      if (ie.OptionalstatusReportRequired.HasValue)
      {
        string statusReportRequiredValue = string.Empty;

        // optional field - presence check
        if (ie.OptionalstatusReportRequired.HasValue)
        {
          if (ie.OptionalstatusReportRequired.Value != 0)
          {
            statusReportRequiredValue = "true";
          }
          else
          {
            statusReportRequiredValue = "false";
          }
          formatData.AddField("statusReportRequired", statusReportRequiredValue);
        }
      }

      // pdcp_SN_Size
      if (ie.Optionalpdcp_SN_Size.HasValue)
      {
        string pdcp_SN_SizeValue = string.Empty;

        // optional field - presence check
        if (ie.Optionalpdcp_SN_Size.HasValue)
        {
          switch ((int)(ie.Optionalpdcp_SN_Size ?? 0))
          {
            case 0:
              pdcp_SN_SizeValue = "len12bits";
              break;
            case 1:
              pdcp_SN_SizeValue = "len7bits";
              break;
            default:
              pdcp_SN_SizeValue = "INVALID";
              break;
          }

          formatData.AddField("pdcp-SN-Size", pdcp_SN_SizeValue);
        }
      }

      // headerCompression
      string headerCompressionValue = string.Empty;
      switch ((int)ie._choice_2)
      {
        case 0:
          headerCompressionValue = "notUsed";
          break;
        case 1:
          headerCompressionValue = "rohc";
          break;
        default:
          headerCompressionValue = "unknown";
          break;
      }
      formatData.AddField("headerCompression", headerCompressionValue);

      // rohc
      if (ie.Optionalrohc != null)
      {
        // maxCID
        if (ie.Optionalrohc.OptionalmaxCID.HasValue)
        {
          // optional field - presence check
          if (ie.Optionalrohc.OptionalmaxCID.HasValue)
          {
            formatData.AddField("maxCID", ie.Optionalrohc.OptionalmaxCID);
          }
        }

        // profile0x0001
        string profile0x0001Value = string.Empty;
        profile0x0001Value = ie.Optionalrohc.profile0x0001 != 0 ? "true" : "false";
        formatData.AddField("profile0x0001", profile0x0001Value);

        // profile0x0002
        string profile0x0002Value = string.Empty;
        profile0x0002Value = ie.Optionalrohc.profile0x0002 != 0 ? "true" : "false";
        formatData.AddField("profile0x0002", profile0x0002Value);

        // profile0x0003
        string profile0x0003Value = string.Empty;
        profile0x0003Value = ie.Optionalrohc.profile0x0003 != 0 ? "true" : "false";
        formatData.AddField("profile0x0003", profile0x0003Value);

        // profile0x0004
        string profile0x0004Value = string.Empty;
        profile0x0004Value = ie.Optionalrohc.profile0x0004 != 0 ? "true" : "false";
        formatData.AddField("profile0x0004", profile0x0004Value);

        // profile0x0006
        string profile0x0006Value = string.Empty;
        profile0x0006Value = ie.Optionalrohc.profile0x0006 != 0 ? "true" : "false";
        formatData.AddField("profile0x0006", profile0x0006Value);

        // profile0x0101
        string profile0x0101Value = string.Empty;
        profile0x0101Value = ie.Optionalrohc.profile0x0101 != 0 ? "true" : "false";
        formatData.AddField("profile0x0101", profile0x0101Value);

        // profile0x0102
        string profile0x0102Value = string.Empty;
        profile0x0102Value = ie.Optionalrohc.profile0x0102 != 0 ? "true" : "false";
        formatData.AddField("profile0x0102", profile0x0102Value);

        // profile0x0103
        string profile0x0103Value = string.Empty;
        profile0x0103Value = ie.Optionalrohc.profile0x0103 != 0 ? "true" : "false";
        formatData.AddField("profile0x0103", profile0x0103Value);

        // profile0x0104
        string profile0x0104Value = string.Empty;
        profile0x0104Value = ie.Optionalrohc.profile0x0104 != 0 ? "true" : "false";
        formatData.AddField("profile0x0104", profile0x0104Value);

        // OptionalExtension2
        if (ie.Optionalrohc.OptionalExtension2 != null)
        {
          NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(
            ie.Optionalrohc.OptionalExtension2.UnknownExtensionAddition,
            formatData, context);
        }
      }

      // OptionalExtension
      if (ie.OptionalExtension != null)
      {
        // OptionalVersionBlock21
        if (ie.OptionalExtension.OptionalVersionBlock21 != null)
        {
          // rn_IntegrityProtection_r10
          if (ie.OptionalExtension.OptionalVersionBlock21.Optionalrn_IntegrityProtection_r10 != null)
          {
            formatData.BeginIE("rn_IntegrityProtection_r10", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock21.Optionalrn_IntegrityProtection_r10));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(
              ie.OptionalExtension.OptionalVersionBlock21.Optionalrn_IntegrityProtection_r10, formatData, context);
            formatData.EndIE();
          }
        }

        // OptionalVersionBlock22
        if (ie.OptionalExtension.OptionalVersionBlock22 != null)
        {
          // pdcp_SN_Size_v1130
          if (ie.OptionalExtension.OptionalVersionBlock22.Optionalpdcp_SN_Size_v1130 != null)
          {
            formatData.BeginIE("pdcp-SN-Size-v1130", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalExtension.OptionalVersionBlock22.Optionalpdcp_SN_Size_v1130));
            NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(
              ie.OptionalExtension.OptionalVersionBlock22.Optionalpdcp_SN_Size_v1130, formatData, context);
            formatData.EndIE();
          }
        }

        NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(
          ie.OptionalExtension.UnknownExtensionAddition,
          formatData, context);
      }
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config"/> value text.</summary>
    /// <param name="ie">IePDCP_Config message.</param>
    /// <returns>Value text.</returns>
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config ie)
    {
      return String.Empty;
    }

    /// <summary>Gets <see cref="NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config"/> name.</summary>
    /// <param name="ie">IePDCP_Config message.</param>
    /// <returns>IePDCP_Config name.</returns>
    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePDCP_Config ie)
    {
      return "pdcp-Config";
    }
  }
}
