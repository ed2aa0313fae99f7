namespace NORRIRA.Decoder.Text.L3
{
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePhysicalChannelCapability_hspdsch_r5
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_hspdsch_r5 ie, FormatData formatData, TextDecoderContext context)
    {
      string fdd_hspdschString = string.Empty; if (ie._choice_2 == (int)0) fdd_hspdschString = "supported"; else if (ie._choice_2 == (int)1) fdd_hspdschString = "unsupported"; else fdd_hspdschString = "ERROR Unknown choice"; formatData.AddField("fdd-hspdsch", fdd_hspdschString);
      if (ie.Optionalsupported != null)
      { { formatData.BeginIE("hsdsch-physical-layer-category", IeHSDSCH_physical_layer_category.GetValueText(ie.Optionalsupported.hsdsch_physical_layer_category)); IeHSDSCH_physical_layer_category.FormatIE(ie.Optionalsupported.hsdsch_physical_layer_category, formatData, context); formatData.EndIE(); }
        string dummyString = string.Empty; if (ie.Optionalsupported.dummy == (byte)0) dummyString = "False"; else dummyString = "True"; formatData.AddField("dummy", dummyString);
        string dummy2String = string.Empty; if (ie.Optionalsupported.dummy2 == (byte)0) dummy2String = "False"; else dummy2String = "True"; formatData.AddField("dummy2", dummy2String); }
      if (ie.Optionalunsupported != null)
      {  }
      string tdd384_hspdschString = string.Empty; if (ie._choice_4 == (int)0) tdd384_hspdschString = "supported"; else if (ie._choice_4 == (int)1) tdd384_hspdschString = "unsupported"; else tdd384_hspdschString = "ERROR Unknown choice"; formatData.AddField("tdd384-hspdsch", tdd384_hspdschString);
      if (ie.Optionalsupported_1supported != null)
      { formatData.BeginIE("supported", IeHSDSCH_physical_layer_category.GetValueText(ie.Optionalsupported_1supported)); IeHSDSCH_physical_layer_category.FormatIE(ie.Optionalsupported_1supported, formatData, context); formatData.EndIE(); }
      if (ie.Optionalunsupported_1 != null)
      {  }
      string tdd128_hspdschString = string.Empty; if (ie._choice_6 == (int)0) tdd128_hspdschString = "supported"; else if (ie._choice_6 == (int)1) tdd128_hspdschString = "unsupported"; else tdd128_hspdschString = "ERROR Unknown choice"; formatData.AddField("tdd128-hspdsch", tdd128_hspdschString);
      if (ie.Optionalsupported_2supported != null)
      { formatData.BeginIE("supported", IeHSDSCH_physical_layer_category.GetValueText(ie.Optionalsupported_2supported)); IeHSDSCH_physical_layer_category.FormatIE(ie.Optionalsupported_2supported, formatData, context); formatData.EndIE(); }
      if (ie.Optionalunsupported_2 != null)
      {  }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_hspdsch_r5 ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_hspdsch_r5 ie)
    {
      return "PhysicalChannelCapability_hspdsch_r5";
    }
  }
}
