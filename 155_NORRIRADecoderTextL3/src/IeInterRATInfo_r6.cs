using System.Linq;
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
  public static class IeInterRATInfo_r6
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeInterRATInfo_r6 ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      
      {
        string tmp0 = string.Empty;
        tmp0 = string.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.InterRATInfoTable.Lookup(ie.rat));
        formatData.AddField("rat", tmp0);
  			
      }
      if(ie.Optionalgsm_TargetCellInfoList != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("gsm-TargetCellInfoList", IeGSM_TargetCellInfoList.GetValueText(ie.Optionalgsm_TargetCellInfoList));
        IeGSM_TargetCellInfoList.FormatIE(ie.Optionalgsm_TargetCellInfoList, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeInterRATInfo_r6 ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeInterRATInfo_r6 ie) // getName
    {
      return "InterRATInfo_r6";
    }  
	
}
}
