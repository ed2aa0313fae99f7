/*
 * Turns a decoded uplink physical channels log packet into text fields. The public FormatMessage
 * checks the message type with an as-cast and passes matching messages to the private overload,
 * returning true whenever the cast succeeds, even if decoding then fails. The private overload
 * decodes first, then invokes a shared text-construction method found by reflection in the
 * executing assembly. After that it appends numeric fields in a fixed order and maps several coded
 * fields to resource strings, with unknown codes shown as an error string.
 */
namespace NORRIRA.Decoder.Text.Qualcomm
{
  using System.Diagnostics.CodeAnalysis;
  using System.Reflection;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.Qualcomm;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.DataModel;

  /// <summary>
  /// Defines the message class for the QUALCOMM Uplink Physical Channels Measurement Log Packet message.
  /// </summary>
  [global::System.ComponentModel.DisplayName("Physical Channels Uplink")]
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommPhysicalChannelsUplink)]
  public static class QualcommPhysicalChannelsUplink
  {
    /// <summary>
    /// Method to format text for the QUALCOMM Uplink Physical Channels Measurement Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommPhysicalChannelsUplink message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // When decoding fails nothing is added to formatData, yet the public overload still reports
      // true.
      if (message.TryDecodeMessage())
      {
        // The reflected method is looked up on every call. If none is found, only that shared text
        // is skipped and the fields below are still added.
        MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(SR.MethodNameToConstructText, Assembly.GetExecutingAssembly());
        if (formatMethod != null)
        {
          formatMethod.Invoke(null, new object[] { message, formatData, context });
        }

        // The order of the AddField calls sets the order of the fields in the text output.
        formatData.AddField(SR.FieldNameMaxTxPwr, message.MaxTxPwr);
        formatData.AddField(SR.FieldNameDpcchPwrOffset, message.DpcchPwrOffset);
        formatData.AddField(SR.FieldNamePcpLen, message.PcpLen);

        string pcaStringValue = string.Empty;
        // Only Pca values 1 and 2 have names. Any other value, including 0, gives the error
        // string.
        if (message.Pca == 1)
        {
          pcaStringValue = SR.Modulation_16QAM;
        }
        else if (message.Pca == 2)
        {
          pcaStringValue = SR.Tfci15;
        }
        else
        {
          pcaStringValue = SR.ErrorValueMessageConstants;
        }

        formatData.AddField(SR.FieldNamePca, pcaStringValue);

        string tpcStepStringValue = string.Empty;
        // 255 is a distinct code with its own string, not an out-of-range value. For example,
        // TpcStepSize 3 falls to the error string.
        if (message.TpcStepSize == 1)
        {
          tpcStepStringValue = SR.StepDecibel1SizeTPCCommand;
        }
        else if (message.TpcStepSize == 2)
        {
          tpcStepStringValue = SR.StepDecibel2SizeTPCCommand;
        }
        else if (message.TpcStepSize == 255)
        {
          tpcStepStringValue = SR.StepDecibel15SizeCommand;
        }
        else
        {
          tpcStepStringValue = SR.ErrorValueMessageConstants;
        }

        formatData.AddField(SR.FieldNameTpcStepSize, tpcStepStringValue);

        string tfciPresentString = string.Empty;
        // Only the value 1 selects NoTFCIExists. Every other value, including 0 and out-of-range
        // ones, is shown as TFCIExists, since this field has no error branch.
        if (message.TfciPresent == 1)
        {
          tfciPresentString = SR.NoTFCIExists;
        }
        else
        {
          tfciPresentString = SR.TFCIExists;
        }

        formatData.AddField(SR.FieldNameTfciPresent, tfciPresentString);
        formatData.AddField(SR.FieldNameFbiLen, message.FbiLen);
        formatData.AddField(SR.FieldNamePunctLim, message.PunctLim);
        formatData.AddField(SR.FieldNameInitTxPwr, message.InitTxPwr);
        // DpcchSlotFmt is written under the DcchSlotFormat field name.
        formatData.AddField(SR.FieldNameDcchSlotFormat, message.DpcchSlotFmt);

        string scramblingTypeString = string.Empty;
        // Only codes 0 and 1 are known scrambling code types. Anything else shows the error
        // string.
        switch (message.ScramblingCodeType)
        {
          case 0:
            scramblingTypeString = SR.LongSpreadingCode;
            break;
          case 1:
            scramblingTypeString = SR.ShortSpreadingCode;
            break;
          default:
            scramblingTypeString = SR.ErrorValueMessageConstants;
            break;
        }

        formatData.AddField(SR.FieldNameScramblingCodeType, scramblingTypeString);

        formatData.AddField(SR.FieldNameScramblingCode, message.ScramblingCode);

        string sfMinString = string.Empty;
        // Codes 0 to 6 each select one fixed string listing minimum spreading factors. For
        // example, SfMin 7 falls to the default branch and shows the error string.
        switch (message.SfMin)
        {
          case 0:
            sfMinString = SR.Minimum_SF_of_256_384_512_768_1024_1536_2048_4096;
            break;
          case 1:
            sfMinString = SR.Minimum_SF_of_32_48_64_96_128_192_256_384;
            break;
          case 2:
            sfMinString = SR.Minimum_SF_of_16_24_32_48_64_80_96_128_160_192;
            break;
          case 3:
            sfMinString = SR.Minimum_SF_of_16_24_32_48_64_80_96_128_24_32_48;
            break;
          case 4:
            sfMinString = SR.Minimum_SF_of_16_24_32_48_64_80_96_128_12_16_24_32;
            break;
          case 5:
            sfMinString = SR.Minimum_SF_of_8_12_16_24_32_48_64_80_96_128_6_8_12_16;
            break;
          case 6:
            sfMinString = SR.Minimum_SF_of_4_6_8_12_16_24_32_48_64_80_96_128_3_4_6_8;
            break;
          default:
            sfMinString = SR.ErrorValueMessageConstants;
            break;
        }

        formatData.AddField(SR.FieldNameSfMin, sfMinString);
      }
    }

    /// <summary>
    /// Method to format text for the QUALCOMM Uplink Physical Channels Measurement Log Packet message.
    /// </summary>
    /// <param name="message">The message to format.</param>
    /// <param name="formatData">Message containing the format strings.</param>
    /// <param name="context">Context for QUALCOMM decoder.</param>
    /// <returns>True when message is parsed, else false.</returns>
    public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
    {
      bool formattedMessage = false;
      // The as-cast yields null for a null message or any other message type, so those cases
      // return false without touching formatData.
      NORRIRA.Decoder.Messages.Qualcomm.QualcommPhysicalChannelsUplink qualcommPhysicalChannelsUplinkMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommPhysicalChannelsUplink;
      if (qualcommPhysicalChannelsUplinkMessage != null)
      {
        FormatMessage(qualcommPhysicalChannelsUplinkMessage, formatData, context);
        formattedMessage = true;
      }

      return formattedMessage;
    }
  }
}
