#pragma warning disable 1591

namespace NORRIRA.Decoder.Text.Tup
{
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
    public static class IeBlockQualityTchf
    {
      public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchf ie, FormatData formatData, TextDecoderContext context)
      {
        IeBlockQualityTCH.FormatIE(ie.bqtch, formatData, context);
        if (ie.OptionalTP != null)
        {
          formatData.AddField("TP", (object) ie.OptionalTP.Timeslot);
        }
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchf ie)
      {
        return string.Empty;
      }
      
      public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeBlockQualityTchf ie)
      {
        return "TCH_Full";
      }
    }
}
#pragma warning restore 1591
