using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeEutranCsgDescriptionStruct_9_1_54
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescriptionStruct_9_1_54 ie, FormatData formatData, TextDecoderContext context)
    {
      string empty1 = string.Empty;
      if (ie.CsgPciSplitArray == null)
        return;
      formatData.BeginArray("CsgPciSplitArray", (object) string.Empty);
      foreach (NORRIRA.Decoder.Messages.L3.IeEutranCsgDescriptionStruct_9_1_54.CsgPciSplitArrayElement csgPciSplitArray in ie.CsgPciSplitArray)
      {
        formatData.BeginArrayItem(empty1);
        formatData.BeginIE(IePcidGroup.GetName(csgPciSplitArray.CsgPciSplit), IePcidGroup.GetValueText(csgPciSplitArray.CsgPciSplit));
        IePcidGroup.FormatIE(csgPciSplitArray.CsgPciSplit, formatData, context);
        formatData.EndIE();
        if (csgPciSplitArray.EutranFrequencyIndexArray != null)
        {
          formatData.BeginArray("EutranFrequencyIndexArray", (object) string.Empty);
          foreach (byte num in csgPciSplitArray.EutranFrequencyIndexArray)
          {
            string text = string.Format("{0}", (object) num);
            formatData.BeginArrayItem(text);
            formatData.EndArrayItem();
          }
          formatData.EndArray();
        }
        formatData.EndArrayItem();
      }
      formatData.EndArray();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescriptionStruct_9_1_54 ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeEutranCsgDescriptionStruct_9_1_54 ie)
    {
      return "EUTRAN CSG Description";
    }
  }
}
