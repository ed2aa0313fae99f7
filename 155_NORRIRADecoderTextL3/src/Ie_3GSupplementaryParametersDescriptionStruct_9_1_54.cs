using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class Ie_3GSupplementaryParametersDescriptionStruct_9_1_54
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.Ie_3GSupplementaryParametersDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("UtranStart", ie.UtranStart);
      formatData.AddField("UtranStop", ie.UtranStop);
      if (ie.Optional_3GMeasurementControlParameterDescription == null)
        return;
      formatData.BeginIE(Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54.GetName(ie.Optional_3GMeasurementControlParameterDescription), Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54.GetValueText(ie.Optional_3GMeasurementControlParameterDescription));
      Ie_3GMeasurementControlParameterDescriptionStruct_9_1_54.FormatIE(ie.Optional_3GMeasurementControlParameterDescription, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.Ie_3GSupplementaryParametersDescriptionStruct_9_1_54 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.Ie_3GSupplementaryParametersDescriptionStruct_9_1_54 ie)
    {
      return "3G Supplementary Parameters";
    }
  }
}
