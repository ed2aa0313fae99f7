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
  public static class IeCellToReport
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellToReport ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      formatData.BeginIE("bsicReported", IeBSICReported.GetValueText(ie.bsicReported));
      IeBSICReported.FormatIE(ie.bsicReported, formatData, context);
      formatData.EndIE();
      
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellToReport ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellToReport ie) // getName
    {
      return "CellToReport";
    }  
	
}
}
