/*
 * Turns a USSD data coding scheme value into one readable line and adds it to FormatData as a
 * single field named "USSD Data Coding Scheme". FormatIE tests the value against an ordered chain
 * of exact values and ranges. Values with a fixed meaning get a fixed label, while the grouped
 * ranges split the value into bit fields and look each one up in shared CBS tables. Every label
 * starts with the value in brackets as two upper-case hex digits. GetValueText returns empty, so
 * the text exists only in the field that FormatIE adds.
 */
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
  [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeussdDataCodingScheme
  {
    public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3.IeussdDataCodingScheme ie, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      // str is overwritten by exactly one branch below, the final else included, before it is
      // added.
      string str = string.Empty;
      // Values 0 to 15 each name a language for the 7 bit default alphabet. The {0:X2} format
      // prints the value as two hex digits, so 5 gives "(0x05) ... Language Dutch".
      if (ie.ussdDataCodingScheme == 0)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language German", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 1)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language English", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 2)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Italian", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 3)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language French", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 4)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Spanish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 5)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Dutch", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 6)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Swedish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 7)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Danish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 8)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Portuguese", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 9)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Finnish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 10)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Norwegian", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 11)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Greek", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 12)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Turkish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 13)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Hungarian", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 14)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language Polish", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 15)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet Language unspecified", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 16)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet message preceded by language encoding", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 17)
      {
        str = string.Format("(0x{0:X2}) UCS2, ussdDataCodingScheme); message preceded by language encoding", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 32)
      {
        str = string.Format("(0x{0:X2}) Czech", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 33)
      {
        str = string.Format("(0x{0:X2}) Hebrew", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 34)
      {
        str = string.Format("(0x{0:X2}) Arabic", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 35)
      {
        str = string.Format("(0x{0:X2}) Russian", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme == 36)
      {
        str = string.Format("(0x{0:X2}) Icelandic", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme >= 48 && ie.ussdDataCodingScheme <= 63)
      {
        str = string.Format("(0x{0:X2}) GSM 7 bit default alphabet, unspecified handling", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme >= 64 && ie.ussdDataCodingScheme <= 127)
      {
        string format = "(0x{0:X2}) General Data Coding {1} Message Class: {2} Character set: {3}";
        object[] objArray = new object[4];
        objArray[0] = (object) ie.ussdDataCodingScheme;
        objArray[1] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit5Table.Lookup(ie.ussdDataCodingScheme & 32u);
        objArray[2] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit1Bit0Table.Lookup(ie.ussdDataCodingScheme & 3u);
        objArray[3] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit4Bit3Table.Lookup(ie.ussdDataCodingScheme & 12u);
        str = string.Format(format, objArray);
      }
      else if (ie.ussdDataCodingScheme >= 128 && ie.ussdDataCodingScheme <= 143)
      {
        str = string.Format("(0x{0:X2}) Reserved coding groups", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme >= 144 && ie.ussdDataCodingScheme <= 159)
      {
        str = string.Format("(0x{0:X2}) Message with User Data Header Message Class: {1} Character set: {2}", (object) ie.ussdDataCodingScheme, (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit1Bit0Table.Lookup(ie.ussdDataCodingScheme & 3u), (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit4Bit3Table.Lookup(ie.ussdDataCodingScheme & 12u));
      }
      else if (ie.ussdDataCodingScheme >= 160 && ie.ussdDataCodingScheme <= 223)
      {
        str = string.Format("(0x{0:X2}) Reserved coding groups", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme >= 224 && ie.ussdDataCodingScheme <= 239)
      {
        str = string.Format("(0x{0:X2}) WAP data coding scheme", (object) ie.ussdDataCodingScheme);
      }
      else if (ie.ussdDataCodingScheme >= 240)
      {
        string format = "(0x{0:X2}) Data coding / message handling Message Class: {2} Message coding: {3}";
        object[] objArray = new object[4];
        objArray[0] = (object) ie.ussdDataCodingScheme;
        objArray[1] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit5Table.Lookup(ie.ussdDataCodingScheme & 32u);
        objArray[2] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit1Bit0Table.Lookup(ie.ussdDataCodingScheme & 3u);
        objArray[3] = (object) NORRIRA.Decoder.Text.L3.Tables.CBS_DataCodingScheme_01xxBit4Bit3Table.Lookup(ie.ussdDataCodingScheme & 12u);
        str = string.Format(format, objArray);
      }
      else
        str = string.Format("(0x{0:X2}) Reserved coding groups", (object) ie.ussdDataCodingScheme);
      // The field is added once per call, with an empty argument array because str is already
      // fully formatted.
      formatData.AddField("USSD Data Coding Scheme", str, new object[0]);
    }

    /// <summary>
    /// Returns empty, so a caller's header for this element shows no value, and the decoded text
    /// comes only from FormatIE.
    /// </summary>
    public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3.IeussdDataCodingScheme ie)
    {
      return string.Empty;
    }

    /// <summary>
    /// A fixed label that matches the field name FormatIE uses.
    /// </summary>
    public static string GetName(this global::NORRIRA.Decoder.Messages.L3.IeussdDataCodingScheme ie)
    {
      return "USSD Data Coding Scheme";
    }
  }
}
