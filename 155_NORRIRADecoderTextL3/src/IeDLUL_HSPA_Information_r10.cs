using System.Collections.Generic;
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
  public static class IeDLUL_HSPA_Information_r10
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r10 ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      formatData.BeginIE("ul-EDCH-Information", IeUL_EDCH_Information_r9.GetValueText(ie.ul_EDCH_Information));
      IeUL_EDCH_Information_r9.FormatIE(ie.ul_EDCH_Information, formatData, context);
      formatData.EndIE();

      formatData.BeginIE("dl-CommonInformation", IeDL_CommonInformation_r10.GetValueText(ie.dl_CommonInformation));
      IeDL_CommonInformation_r10.FormatIE(ie.dl_CommonInformation, formatData, context);
      formatData.EndIE();

      formatData.BeginIE("dl-InformationPerRL-List", IeDL_InformationPerRL_List_r7.GetValueText(ie.dl_InformationPerRL_List));
      IeDL_InformationPerRL_List_r7.FormatIE(ie.dl_InformationPerRL_List, formatData, context);
      formatData.EndIE();

      formatData.BeginIE("dl-HSPDSCH-Information", IeDL_HSPDSCH_Information_r9.GetValueText(ie.dl_HSPDSCH_Information));
      IeDL_HSPDSCH_Information_r9.FormatIE(ie.dl_HSPDSCH_Information, formatData, context);
      formatData.EndIE();
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r10 ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDLUL_HSPA_Information_r10 ie) // getName
    {
      return "DLUL_HSPA_Information_r10";
    }  
	
}
}
