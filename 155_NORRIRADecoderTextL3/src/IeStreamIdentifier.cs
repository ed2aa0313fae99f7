using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 219

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary />
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeStreamIdentifier
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeStreamIdentifier ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      String extensionString = String.Empty;
      if (ie.StreamIdentifierValue == 0)
      {
        extensionString = "No bearer";
      }
      else
      {
        extensionString = string.Format("{0}", ie.StreamIdentifierValue);
      }
      formatData.AddField(@"Stream Identifier Value", extensionString);
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeStreamIdentifier ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeStreamIdentifier ie)
    {
      return ("Stream Identifier");
    }
  }
}
