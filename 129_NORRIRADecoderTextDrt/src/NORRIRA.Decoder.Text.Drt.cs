using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDlMapHarqSubMapPointerData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("AmcDiuc", ie.AmcDiuc);
      formatData.AddField("NumSlots", ie.NumSlots);
      formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
      IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeMapVersionType.GetName(ie.MapVersion), IeMapVersionType.GetValueText(ie.MapVersion));
      IeMapVersionType.FormatIE(ie.MapVersion, formatData, context);
      formatData.EndIE();
      formatData.AddField("DedPilotsIncluded", ie.IdleUsersIncluded);
      formatData.AddField("SleepUsersIncluded", ie.SleepUsersIncluded);
      formatData.BeginIE(IeCidMaskLengthType.GetName(ie.CidMaskLength), IeCidMaskLengthType.GetValueText(ie.CidMaskLength));
      IeCidMaskLengthType.FormatIE(ie.CidMaskLength, formatData, context);
      formatData.EndIE();
      formatData.AddField("numberOfBitmap8Type", ie.numberOfBitmap8Type);
      if (ie.Bitmap8TypeList != null)
      {
        string indext = string.Empty;
        formatData.BeginArray("Bitmap8TypeList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.Drt.IeBitmap8Type item in ie.Bitmap8TypeList)
        {
          formatData.BeginArrayItem(indext);
          formatData.BeginIE(IeBitmap8Type.GetName(item), IeBitmap8Type.GetValueText(item));
          IeBitmap8Type.FormatIE(item, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapHarqSubMapPointerData ie)
    {
      return "DlMapHarqSubMapPointerData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapBurstRegionData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstRegionData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("SlotOffset", ie.SlotOffset);
      formatData.AddField("SlotDuration", ie.SlotDuration);
      formatData.AddField("NumUsers", ie.NumUsers);
      formatData.AddField("numberOfUserData", ie.numberOfUserData);
      if (ie.UserDataList != null)
      {
        string indext = string.Empty;
        formatData.BeginArray("UserDataList", string.Empty);
        foreach (NORRIRA.Decoder.Messages.Drt.IeUlMapUserData item in ie.UserDataList)
        {
          formatData.BeginArrayItem(indext);
          formatData.BeginIE(IeUlMapUserData.GetName(item), IeUlMapUserData.GetValueText(item));
          IeUlMapUserData.FormatIE(item, formatData, context);
          formatData.EndIE();
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstRegionData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapBurstRegionData ie)
    {
      return "UlMapBurstRegionData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePreambleMeasurement
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("PreambleIndex", ie.PreambleIndex);
      formatData.AddField("SegmentIndex", ie.SegmentIndex);
      formatData.AddField("PreambleDetected", ie.PreambleDetected);
      formatData.AddField("PreamblePower_x100", string.Format("{0:0.00}", ie.PreamblePower_x100 / 100.0));
      formatData.AddField("PreambleCinr_x100", string.Format("{0:0.00}", ie.PreambleCinr_x100 / 100.0));
      formatData.AddField("Cfo", ie.Cfo);
      formatData.AddField("SamplesTaken", ie.SamplesTaken);
      formatData.AddField("PreambleCinrMean_x100", string.Format("{0:0.00}", ie.PreambleCinrMean_x100 / 100.0));
      formatData.AddField("PreambleCinrStdDev_x100", string.Format("{0:0.00}", ie.PreambleCinrStdDev_x100 / 100.0));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePreambleMeasurement ie)
    {
      return "PreambleMeasurement";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDlMapAssignmentData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapAssignmentData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("NumCid", ie.NumCid);
      formatData.BeginIE(IeCidVec.GetName(ie.CidList), IeCidVec.GetValueText(ie.CidList));
      IeCidVec.FormatIE(ie.CidList, formatData, context);
      formatData.EndIE();
      formatData.AddField("Diuc", ie.Diuc);
      formatData.BeginIE(IeBoostingType.GetName(ie.Boosting), IeBoostingType.GetValueText(ie.Boosting));
      IeBoostingType.FormatIE(ie.Boosting, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
      IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
      formatData.EndIE();
      formatData.AddField("RegionId", ie.RegionId);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapAssignmentData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapAssignmentData ie)
    {
      return "DlMapAssignmentData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapHoAnchorActData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("AnchorPreamble", ie.AnchorPreamble);
      formatData.AddField("AnchorCid", ie.AnchorCid);
      formatData.AddField("StartSubchanOffset", ie.StartSubchanOffset);
      formatData.AddField("Uiuc", ie.Uiuc);
      formatData.AddField("Duration", ie.Duration);
      formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
      IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoAnchorActData ie)
    {
      return "UlMapHoAnchorActData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapAllocationData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapAllocationData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("BasicCid", ie.BasicCid);
      formatData.AddField("AllocDuration", ie.AllocDuration);
      formatData.AddField("FeedbackType", ie.FeedbackType);
      formatData.AddField("FrameOffset", ie.FrameOffset);
      formatData.AddField("Period", ie.Period);
      formatData.AddField("Uiuc", ie.Uiuc);
      formatData.AddField("OfdmaSymbolOffset", ie.OfdmaSymbolOffset);
      formatData.AddField("SubchannelOffset", ie.SubchannelOffset);
      formatData.AddField("Duration", ie.Duration);
      formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
      IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapAllocationData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapAllocationData ie)
    {
      return "UlMapAllocationData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapSoundingDataUnion
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataUnion ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE(IeSoundingType.GetName(ie.determinator), IeSoundingType.GetValueText(ie.determinator));
      IeSoundingType.FormatIE(ie.determinator, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeUlMapSoundingDataA.GetName(ie.InfoA), IeUlMapSoundingDataA.GetValueText(ie.InfoA));
      IeUlMapSoundingDataA.FormatIE(ie.InfoA, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeUlMapSoundingDataB.GetName(ie.InfoB), IeUlMapSoundingDataB.GetValueText(ie.InfoB));
      IeUlMapSoundingDataB.FormatIE(ie.InfoB, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataUnion ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapSoundingDataUnion ie)
    {
      return "UlMapSoundingDataUnion";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeDlMapMacroDivDataUnion
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivDataUnion ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.BeginIE(IeMacroDivEnhancedMode.GetName(ie.determinator), IeMacroDivEnhancedMode.GetValueText(ie.determinator));
      IeMacroDivEnhancedMode.FormatIE(ie.determinator, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeDlMapMacroDivEnhancedData.GetName(ie.EnhancedData), IeDlMapMacroDivEnhancedData.GetValueText(ie.EnhancedData));
      IeDlMapMacroDivEnhancedData.FormatIE(ie.EnhancedData, formatData, context);
      formatData.EndIE();
      formatData.BeginIE(IeDlMapNonMacroDivEnhancedData.GetName(ie.NonEnhancedData), IeDlMapNonMacroDivEnhancedData.GetValueText(ie.NonEnhancedData));
      IeDlMapNonMacroDivEnhancedData.FormatIE(ie.NonEnhancedData, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivDataUnion ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDlMapMacroDivDataUnion ie)
    {
      return "DlMapMacroDivDataUnion";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapHoActAnchorData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActAnchorData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("ActivePreamble", ie.ActivePreamble);
      formatData.AddField("AnchorCid", ie.AnchorCid);
      formatData.AddField("StartSubchanOffset", ie.StartSubchanOffset);
      formatData.AddField("Uiuc", ie.Uiuc);
      formatData.AddField("Duration", ie.Duration);
      formatData.BeginIE(IeRepCodingIndType.GetName(ie.RepCodingInd), IeRepCodingIndType.GetValueText(ie.RepCodingInd));
      IeRepCodingIndType.FormatIE(ie.RepCodingInd, formatData, context);
      formatData.EndIE();
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActAnchorData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapHoActAnchorData ie)
    {
      return "UlMapHoActAnchorData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUlMapCqichData
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichData ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("FeedbackType", ie.FeedbackType);
      formatData.AddField("AllocIndex", ie.AllocIndex);
      formatData.AddField("CqichType", ie.CqichType);
      formatData.AddField("SttdInd", ie.SttdInd);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichData ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUlMapCqichData ie)
    {
      return "UlMapCqichData";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeAmcType
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeAmcType ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("AMC", string.Format("{1} {0}", ie.AMC, AMC_ENUMTable.Lookup(ie.AMC)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeAmcType ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeAmcType ie)
    {
      return "AmcType";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMacAddressType
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeMacAddressType ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("Byte1", ie.Byte1);
      formatData.AddField("Byte2", ie.Byte2);
      formatData.AddField("Byte3", ie.Byte3);
      formatData.AddField("Byte4", ie.Byte4);
      formatData.AddField("Byte5", ie.Byte5);
      formatData.AddField("Byte6", ie.Byte6);
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeMacAddressType ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeMacAddressType ie)
    {
      return "MacAddressType";
    }
  }

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePermutationType2Bits
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IePermutationType2Bits ie, FormatData formatData, TextDecoderContext context)
    {
      formatData.AddField("PERMUTATION", string.Format("{1} {0}", ie.PERMUTATION, PERMUTATION_ENUM_2BitsTable.Lookup(ie.PERMUTATION)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IePermutationType2Bits ie)
    {
      return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Drt.IePermutationType2Bits ie)
    {
      return "PermutationType2Bits";
    }
  }
}
