namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeLoggedMeasIntrafreqNeighbourList_FDD
  {
    public static void FormatIE(this L3.IeLoggedMeasIntrafreqNeighbourList_FDD ie, FormatData formatData, TextDecoderContext context)
    {
      var LoggedMeasIntrafreqNeighbourList_FDDItemText = string.Empty;
      if(ie._sequence_1 != null)
      {
        formatData.BeginArray("LoggedMeasIntrafreqNeighbourList-FDD", string.Empty);
        foreach(var LoggedMeasIntrafreqNeighbourList_FDDItem in ie._sequence_1)
        {
          formatData.BeginArrayItem(LoggedMeasIntrafreqNeighbourList_FDDItemText);
          Text.L3.IeLoggedMeasNeighbourInfo_FDD.FormatIE(LoggedMeasIntrafreqNeighbourList_FDDItem, formatData, context);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this L3.IeLoggedMeasIntrafreqNeighbourList_FDD ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeLoggedMeasIntrafreqNeighbourList_FDD ie)
    {
      return "LoggedMeasIntrafreqNeighbourList_FDD";
    }
}
}
