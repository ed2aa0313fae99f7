namespace NORRIRA.Decoder.Text.L3 {
  using System.CodeDom.Compiler;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.L3;

  /// <summary>IE MidambleShiftAndBurstType-DL-VHCR</summary>
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeMidambleShiftAndBurstType_DL_VHCR {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL_VHCR ie, FormatData formatData, TextDecoderContext context) {
      var burstType_tag = string.Empty;
      if (ie._choice_2 == 0) {
        burstType_tag = "type1";
      } else if (ie._choice_2 == 1) {
        burstType_tag = "type2";
      } else {
        burstType_tag = "ERROR Unknown choice";
      }
      formatData.AddField("burstType", burstType_tag);
      if (ie.Optionaltype1 != null) {
    var midambleConfigurationBurstType1and3_tag = string.Empty;
    midambleConfigurationBurstType1and3_tag = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType1and3Table.Lookup(ie.Optionaltype1.midambleConfigurationBurstType1and3));
        formatData.AddField("midambleConfigurationBurstType1and3", midambleConfigurationBurstType1and3_tag);
        var midambleAllocationMode_tag = string.Empty;
        if (ie.Optionaltype1._choice_4 == 0) {
          midambleAllocationMode_tag = "defaultMidamble";
        } else if (ie.Optionaltype1._choice_4 == 1) {
          midambleAllocationMode_tag = "commonMidamble";
        } else if (ie.Optionaltype1._choice_4 == 2) {
          midambleAllocationMode_tag = "ueSpecificMidamble";
        } else {
          midambleAllocationMode_tag = "ERROR Unknown choice";
        }
        formatData.AddField("midambleAllocationMode", midambleAllocationMode_tag);
        if (ie.Optionaltype1.OptionaldefaultMidamble != null) {
        }
        if (ie.Optionaltype1.OptionalcommonMidamble != null) {
        }
        if (ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift != null) {
          formatData.BeginIE("midambleShift", IeMidambleShiftLong.GetValueText(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift));
          IeMidambleShiftLong.FormatIE(ie.Optionaltype1.OptionalueSpecificMidamblemidambleShift, formatData, context);
          formatData.EndIE();
        }
      }
      if (ie.Optionaltype2 != null) {
    var midambleConfigurationBurstType2_tag = string.Empty;
    midambleConfigurationBurstType2_tag = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MidambleConfigurationBurstType2_VHCRTable.Lookup(ie.Optionaltype2.midambleConfigurationBurstType2));
        formatData.AddField("midambleConfigurationBurstType2", midambleConfigurationBurstType2_tag);
        var midambleAllocationMode_tag = string.Empty;
        if (ie.Optionaltype2._choice_6 == 0) {
          midambleAllocationMode_tag = "defaultMidamble";
        } else if (ie.Optionaltype2._choice_6 == 1) {
          midambleAllocationMode_tag = "commonMidamble";
        } else if (ie.Optionaltype2._choice_6 == 2) {
          midambleAllocationMode_tag = "ueSpecificMidamble";
        } else {
          midambleAllocationMode_tag = "ERROR Unknown choice";
        }
        formatData.AddField("midambleAllocationMode", midambleAllocationMode_tag);
        if (ie.Optionaltype2.OptionaldefaultMidamble_1 != null) {
        }
        if (ie.Optionaltype2.OptionalcommonMidamble_1 != null) {
        }
        if (ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift != null) {
          formatData.BeginIE("midambleShift", IeMidambleShiftShort_VHCR.GetValueText(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift));
          IeMidambleShiftShort_VHCR.FormatIE(ie.Optionaltype2.OptionalueSpecificMidamble_1midambleShift, formatData, context);
          formatData.EndIE();
        }
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL_VHCR ie) {
      return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMidambleShiftAndBurstType_DL_VHCR ie) {
      return "MidambleShiftAndBurstType_DL_VHCR";
    }
  }
}
