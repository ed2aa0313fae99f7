  using NORRIRA.Decoder.Messages.Internal;
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Text.Internal.Tables;
  using NORRIRA.Decoder.Framework.Text;

  namespace NORRIRA.Decoder.Text.Internal
  {
      [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
      public static class IeTupProtocolReport_BandAndPowerClass
      {
          public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClass ie, FormatData formatData, TextDecoderContext context)
          {
              formatData.AddField("Original Band", string.Format("{0} ({1})", ie.OriginalBand,TupSystemNameTable.Lookup(ie.OriginalBand)));
              formatData.AddField("New Band", string.Format("{0} ({1})", ie.NewBand, TupSystemNameTable.Lookup(ie.NewBand)));
              formatData.AddField("Original Power Class (Band 2)", string.Format("{0}", ie.OriginalPowerClassBand2));
              formatData.AddField("Original Power Class (Band 1)", string.Format("{0}", ie.OriginalPowerClassBand1 + 1));

              formatData.AddField("New Power Class (Band 2)", string.Format("{0}", ie.NewPowerClassBand2));
              formatData.AddField("New Power Class (Band 1)", string.Format("{0}", ie.NewPowerClassBand1 + 1));
              
          }

          public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClass ie){
              return string.Empty;
          }

          public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_BandAndPowerClass ie){
              return "Band and power class info";
          }
      }
}
