namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMBMS_L1CombiningSchedule_512
  {
    public static void FormatIE(this L3.IeMBMS_L1CombiningSchedule_512 ie, FormatData formatData, TextDecoderContext context)
    {
      if((int?)ie.OptionalcycleOffset != null)
      {
        formatData.AddField("cycleOffset", ie.OptionalcycleOffset);
      }
      var mtch_L1CombiningPeriodListItemText = string.Empty;
      if(ie._sequence_1 != null)
      {
        formatData.BeginArray("mtch-L1CombiningPeriodList", string.Empty);
        foreach(var mtch_L1CombiningPeriodListItem in ie._sequence_1)
        {
          formatData.BeginArrayItem(mtch_L1CombiningPeriodListItemText);
          formatData.AddField("periodStart", mtch_L1CombiningPeriodListItem.periodStart);
          formatData.AddField("periodDuration", mtch_L1CombiningPeriodListItem.periodDuration);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this L3.IeMBMS_L1CombiningSchedule_512 ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeMBMS_L1CombiningSchedule_512 ie)
    {
      return "MBMS_L1CombiningSchedule_512";
    }
}
}
