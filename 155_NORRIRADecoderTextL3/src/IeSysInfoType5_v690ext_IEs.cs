namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSysInfoType5_v690ext_IEs
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v690ext_IEs ie, FormatData formatData, TextDecoderContext context)
    {
      if (ie.Optionaledch_CellIndicator != null)
      { formatData.BeginIE("edch-CellIndicator: edch-CapableCell", Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionaledch_CellIndicator)); NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionaledch_CellIndicator, formatData, context); formatData.EndIE(); }
      if (ie.Optionalsccpch_SystemInformation_MBMS != null)
      { string Optionalsccpch_SystemInformation_MBMSString = (string)String.Empty; if (ie.Optionalsccpch_SystemInformation_MBMS._choice_2 == (int)0) Optionalsccpch_SystemInformation_MBMSString = "mcchOnSCCPCHusedForNonMBMS"; else if (ie.Optionalsccpch_SystemInformation_MBMS._choice_2 == (int)1) Optionalsccpch_SystemInformation_MBMSString = "mcchOnSCCPCHusedOnlyForMBMS"; else Optionalsccpch_SystemInformation_MBMSString = "ERROR Unknown choice"; formatData.AddField("sccpch-SystemInformation-MBMS", Optionalsccpch_SystemInformation_MBMSString);
          if (ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedForNonMBMS != null)
          { formatData.BeginIE("mcchOnSCCPCHusedForNonMBMS", IeMBMS_MCCH_ConfigurationInfo_r6.GetValueText(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedForNonMBMS)); IeMBMS_MCCH_ConfigurationInfo_r6.FormatIE(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedForNonMBMS, formatData, context); formatData.EndIE(); }
          if (ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS != null)
          { formatData.BeginIE("mcchOnSCCPCHusedOnlyForMBMS", IeSCCPCH_SystemInformation_MBMS_r6.GetValueText(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS)); IeSCCPCH_SystemInformation_MBMS_r6.FormatIE(ie.Optionalsccpch_SystemInformation_MBMS.OptionalmcchOnSCCPCHusedOnlyForMBMS, formatData, context); formatData.EndIE(); } }
      if (ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List != null)
      { formatData.BeginIE("additionalPRACH-TF-and-TFCS-CCCH-List", IeAdditionalPRACH_TF_and_TFCS_CCCH_List.GetValueText(ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List)); IeAdditionalPRACH_TF_and_TFCS_CCCH_List.FormatIE(ie.OptionaladditionalPRACH_TF_and_TFCS_CCCH_List, formatData, context); formatData.EndIE(); }
      if (ie.OptionalcBS_DRX_Level1Information_extension != null)
      { string OptionalcBS_DRX_Level1Information_extensionString = (string)String.Empty; OptionalcBS_DRX_Level1Information_extensionString = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.CBS_DRX_Level1Information_extension_r6Table.Lookup(ie.OptionalcBS_DRX_Level1Information_extension.Value)); formatData.AddField("cBS-DRX-Level1Information-extension", OptionalcBS_DRX_Level1Information_extensionString); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v690ext_IEs ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType5_v690ext_IEs ie)
    {
      return "SysInfoType5_v690ext_IEs";
    }
  }
}
