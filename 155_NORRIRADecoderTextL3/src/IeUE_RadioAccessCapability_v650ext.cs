using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Text.SharedUtility;
  using DataModel;
  using IdentityRepository;
  
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeUE_RadioAccessCapability_v650ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v650ext ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      formatData.BeginIE("ue-RadioAccessCapabBandFDDList2", IeUE_RadioAccessCapabBandFDDList2.GetValueText(ie.ue_RadioAccessCapabBandFDDList2));
      IeUE_RadioAccessCapabBandFDDList2.FormatIE(ie.ue_RadioAccessCapabBandFDDList2, formatData, context);
      formatData.EndIE();

      if(ie.Optionalue_RadioAccessCapabBandFDDList_ext != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("ue-RadioAccessCapabBandFDDList-ext", IeUE_RadioAccessCapabBandFDDList_ext.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList_ext));
        IeUE_RadioAccessCapabBandFDDList_ext.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList_ext, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v650ext ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_v650ext ie) // getName
    {
      return "UE_RadioAccessCapability_v650ext";
    }  
	
}
}
