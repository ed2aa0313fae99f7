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
  public static class IeAlertingPattern
  {
    /// <summary />
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAlertingPattern ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
    {
      formatData.AddField(@"Alerting Pattern Value", string.Format("({0}) {1}", ie.AlertingPatternValue, AlertingPatternValueTable.Lookup(ie.AlertingPatternValue))); 
    }

    /// <summary />
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAlertingPattern ie)
    {
      return String.Empty;
    }

    /// <summary />
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAlertingPattern ie)
    {
      return ("Alerting Pattern");
    }
  }
}
