using NORRIRA.Decoder.Framework.Text;
using System;
using NORRIRA.Decoder.Text.BraneNia.Tables;

namespace NORRIRA.Decoder.Text.BraneNia
{
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeCCResultCodeIE
  {
      public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeCCResultCodeIE ie, FormatData formatData, TextDecoderContext context)
      {
          formatData.AddField("IE Length", ie.IELength);
          formatData.AddField("Block ID", "" + ie.CCBlockId + " (" + BlockIDTypeTable.Lookup(ie.CCBlockId) + ")");
          formatData.AddField("Function ID", ie.CCFunctionId);
          formatData.AddField("Set/get", "" + ie.CCSet + " (" + SetGetTypeTable.Lookup(ie.CCSet) + ")");
          formatData.AddField("CCResult Code", "" + ie.CCResultCode + " (" + CCResultCodeTypeTable.Lookup(ie.CCResultCode) + ")");
          if (ie.OptionalFAULT_INDEX_PRESENT != null)
              formatData.AddField("CCFault Index", ie.OptionalFAULT_INDEX_PRESENT.IEFaultIndex);
      }
      
      public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeCCResultCodeIE ie)
      {
          return "";
      }

      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeCCResultCodeIE ie)
      {
          return "CCResult Code";
      }
  }
}
