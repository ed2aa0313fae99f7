using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.L3.Tables;

#pragma warning disable 219

namespace NORRIRA.Decoder.Text.L3
{
  /// <summary />
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCallControlCapabilities
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCallControlCapabilities ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      if (ie.OptionalData != null)
      {
        String extensionString = String.Empty;

        if (ie.OptionalData.MaximumNumberOfSupportedBearers == 0)
        {
          extensionString = "1 bearer supported";
        }
        else
        {
          extensionString = string.Format("{0}", ie.OptionalData.MaximumNumberOfSupportedBearers);
        }
        formatData.AddField(@"Maximum Number of Supported Bearers", extensionString);
        formatData.AddField(@"MCAT", string.Format("({0}) {1}", ie.OptionalData.MCAT, MCATTable.Lookup(ie.OptionalData.MCAT)));
        formatData.AddField(@"ENICM", string.Format("({0}) {1}", ie.OptionalData.ENICM, ENICMTable.Lookup(ie.OptionalData.ENICM)));
        formatData.AddField(@"PCP", string.Format("({0}) {1}", ie.OptionalData.PCP, PCPTable.Lookup(ie.OptionalData.PCP)));
        formatData.AddField(@"DTMF", string.Format("({0}) {1}", ie.OptionalData.DTMF, DTMFTable.Lookup(ie.OptionalData.DTMF)));
        formatData.AddField(@"Maximum Number of Speech Bearers", ie.OptionalData.MaximumNumberOfSpeechBearers);
      }
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCallControlCapabilities ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCallControlCapabilities ie)
    {
      return ("Call Control Capabilities");
    }
  }
}
