using System;
using System.Text;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 219

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary />
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeNetworkCallControlCapabilities
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeNetworkCallControlCapabilities ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      formatData.AddField(@"MSC", String.Format("({0}) {1}", ie.MSC, NCCC_MSCTable.Lookup(ie.MSC)));
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeNetworkCallControlCapabilities ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeNetworkCallControlCapabilities ie)
    {
      return ("Network Call Control Capabilities");
    }
  }
}
