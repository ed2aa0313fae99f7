namespace NORRIRA.Decoder.Text.L3
{
  using System;
  using System.Text;
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;

  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePDCP_Capability_r5_ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext ie, FormatData formatData, TextDecoderContext context)
    {
      string supportForRfc3095ContextRelocationString = string.Empty; if (ie.supportForRfc3095ContextRelocation == (byte)0x00) supportForRfc3095ContextRelocationString = "False"; else supportForRfc3095ContextRelocationString = "True"; formatData.AddField("supportForRfc3095ContextRelocation", supportForRfc3095ContextRelocationString);
      if (ie.OptionalmaxHcContextSpace != null)
      { string OptionalmaxHcContextSpaceString = (string)String.Empty; OptionalmaxHcContextSpaceString = String.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.MaxHcContextSpace_r5_extTable.Lookup(ie.OptionalmaxHcContextSpace.Value)); formatData.AddField("maxHcContextSpace", OptionalmaxHcContextSpaceString); }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext ie)
    {
      string retVal = string.Empty;
      return retVal;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDCP_Capability_r5_ext ie)
    {
      return "PDCP_Capability_r5_ext";
    }
  }
}
