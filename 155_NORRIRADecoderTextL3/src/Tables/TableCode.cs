namespace NORRIRA.Decoder.Text.L3.Tables
{
  using System.Collections.Generic;
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class report_typeTable
  {
    public static string Lookup(uint key)
    {
      string result = string.Empty;
      if (!table.TryGetValue(key, out result))
      {
        result = "MS shall use normal report type";
      }
      return result;
    }
    private static Dictionary<uint, string> table = new Dictionary<uint, string>() { { 0, "MS shall use enhanced report type" } };
  }
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class maxNumberOfRlcTEntitiesTable
  {
    public static string Lookup(uint key)
    {
      string result = string.Empty;
      if (!table.TryGetValue(key, out result))
      {
        result = "Reserved";
      }
      return result;
    }
    private static Dictionary<uint, string> table = new Dictionary<uint, string>() { { 0, "3 RLC-T entity" }, { 1, "4 RLC-T entity" }, { 2, "5 RLC-T entity" }, { 3, "6 RLC-T entity" }, { 4, "8 RLC-T entity" } };
  }
}
