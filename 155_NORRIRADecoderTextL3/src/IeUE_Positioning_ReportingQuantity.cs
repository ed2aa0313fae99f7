namespace NORRIRA.Decoder.Text.L3
{
  using System.CodeDom.Compiler;
  using System.Linq;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.IdentityRepository;
  using NORRIRA.DataModel;
  using L3 = NORRIRA.Decoder.Messages.L3;
  
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_Positioning_ReportingQuantity
  {
    public static void FormatIE(this L3.IeUE_Positioning_ReportingQuantity ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("methodType", string.Format("{0}", Tables.UE_Positioning_MethodTypeTable.Lookup(ie.methodType)));
      formatData.AddField("positioningMethod", string.Format("{0}", Tables.PositioningMethodTable.Lookup(ie.positioningMethod)));
      formatData.AddField("dummy1", string.Format("{0}", Tables.UE_Positioning_ResponseTimeTable.Lookup(ie.dummy1)));
      if(ie.Optionalhorizontal_Accuracy != null)
      {
        formatData.BeginIE("horizontal-Accuracy", Text.L3.IeUE_Positioning_Accuracy.GetValueText(ie.Optionalhorizontal_Accuracy));
        ie.Optionalhorizontal_Accuracy.FormatIE(formatData, context);
        formatData.EndIE();
      }
      var gps_TimingOfCellWantedText = string.Empty;
      if(ie.gps_TimingOfCellWanted == 0)
      {
        gps_TimingOfCellWantedText = "False";
      }
      else
      {
        gps_TimingOfCellWantedText = "True";
      }
      formatData.AddField("gps-TimingOfCellWanted", gps_TimingOfCellWantedText);
      var dummy2Text = string.Empty;
      if(ie.dummy2 == 0)
      {
        dummy2Text = "False";
      }
      else
      {
        dummy2Text = "True";
      }
      formatData.AddField("dummy2", dummy2Text);
      var additionalAssistanceDataRequestText = string.Empty;
      if(ie.additionalAssistanceDataRequest == 0)
      {
        additionalAssistanceDataRequestText = "False";
      }
      else
      {
        additionalAssistanceDataRequestText = "True";
      }
      formatData.AddField("additionalAssistanceDataRequest", additionalAssistanceDataRequestText);
      if(ie.OptionalenvironmentCharacterisation != null)
      {
        formatData.AddField("environmentCharacterisation", string.Format("{0}", Tables.EnvironmentCharacterisationTable.Lookup(ie.OptionalenvironmentCharacterisation.Value)));
      }
    }

    public static string GetValueText(this L3.IeUE_Positioning_ReportingQuantity ie)
    {
      return string.Empty;
    }

    public static string GetName(this L3.IeUE_Positioning_ReportingQuantity ie)
    {
      return "UE_Positioning_ReportingQuantity";
    }
}
}
