#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using NORRIRA.Decoder;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeGsmDebugDataString
    {
      public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeGsmDebugDataString ie, FormatData formatData, TextDecoderContext context)
      {
        StringBuilder dbgtextStrBld = new StringBuilder();
        if (ie.dbgText != null)
        {
          foreach (byte dbgtextItem in ie.dbgText)
          {
            dbgtextStrBld.Append(string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.GsmDefaultAlphabetTable.Lookup((uint) dbgtextItem)));
          }
        }

        string dbgtextStr = dbgtextStrBld.ToString();
        if (ie.dbgText != null)
        {
          formatData.BeginArray("dbgText", dbgtextStr);
          formatData.EndArray();
        }
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeGsmDebugDataString ie)
      {
        return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeGsmDebugDataString ie)
      {
        return "Debug Data";
      }
    }
}
#pragma warning restore 1591
