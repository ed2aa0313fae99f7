/*
 * Writes a decoded LCS Requestor ID element into a FormatData tree as an array named "data", with
 * one item per entry of ie.data. Each item nests the optional coding scheme, requestor ID string
 * and format indicator as child IEs, in that order. Each child is opened with its helper's GetName
 * and GetValueText, filled by that helper's FormatIE and closed with EndIE. An INVALID part, when
 * present, comes last and adds its length plus an optional hex payload. Every Begin call is
 * matched by an End call so the nesting stays balanced.
 */
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.L3
{
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeLCSRequestorID
  {
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeLCSRequestorID ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // str is never reassigned, so every array item is opened with an empty label.
      string str = string.Empty;
      // A null data list writes nothing at all, not even an empty array, whereas an empty list
      // writes an array with no items.
      if (ie.data == null)
        return;
      formatData.BeginArray("data", (object) string.Empty);
      foreach (global::NORRIRA.Decoder.Messages.L3.IeLCSRequestorID.dataElement dataElement in ie.data)
      {
        formatData.BeginArrayItem(str);
        // A child that is null is skipped entirely, so an item can end up with none, some or all
        // of its children.
        if (dataElement.OptionaldataCodingScheme != null)
        {
          formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeUSSD_DataCodingScheme.GetName(dataElement.OptionaldataCodingScheme), (object) global::NORRIRA.Decoder.Text.L3.IeUSSD_DataCodingScheme.GetValueText(dataElement.OptionaldataCodingScheme));
          global::NORRIRA.Decoder.Text.L3.IeUSSD_DataCodingScheme.FormatIE(dataElement.OptionaldataCodingScheme, formatData, context);
          formatData.EndIE();
        }
        if (dataElement.OptionalrequestorIDString != null)
        {
          formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeRequestorIDString.GetName(dataElement.OptionalrequestorIDString), (object) global::NORRIRA.Decoder.Text.L3.IeRequestorIDString.GetValueText(dataElement.OptionalrequestorIDString));
          global::NORRIRA.Decoder.Text.L3.IeRequestorIDString.FormatIE(dataElement.OptionalrequestorIDString, formatData, context);
          formatData.EndIE();
        }
        if (dataElement.Optionallcs_FormatIndicator != null)
        {
          formatData.BeginIE(global::NORRIRA.Decoder.Text.L3.IeLCS_FormatIndicator.GetName(dataElement.Optionallcs_FormatIndicator), (object) global::NORRIRA.Decoder.Text.L3.IeLCS_FormatIndicator.GetValueText(dataElement.Optionallcs_FormatIndicator));
          global::NORRIRA.Decoder.Text.L3.IeLCS_FormatIndicator.FormatIE(dataElement.Optionallcs_FormatIndicator, formatData, context);
          formatData.EndIE();
        }
        // Len is written as a plain field before the payload check, so it still appears when the
        // parameter data is null.
        if (dataElement.OptionalINVALID != null)
        {
          formatData.AddField("Len", (object) dataElement.OptionalINVALID.Len);
          if (dataElement.OptionalINVALID.OptionalparameterData != null)
          {
            formatData.BeginIE(global::NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(dataElement.OptionalINVALID.OptionalparameterData), (object) global::NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(dataElement.OptionalINVALID.OptionalparameterData));
            global::NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(dataElement.OptionalINVALID.OptionalparameterData, formatData, context);
            formatData.EndIE();
          }
        }
        // The item is closed only after all of its optional children have ended, which keeps the
        // tree nested correctly.
        formatData.EndArrayItem();
      }
      formatData.EndArray();
    }

    /// <summary>
    /// Returns empty, so the element's header carries no value text, and its content comes only
    /// from FormatIE.
    /// </summary>
    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeLCSRequestorID ie)
    {
      return string.Empty;
    }

    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeLCSRequestorID ie)
    {
      return "LCS Requestor ID";
    }
  }
}
