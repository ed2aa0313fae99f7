using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.Cdma.Tables
{
  [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class RECORD_TYPE_2_7_4Table
  {
    private static Dictionary<uint, string> table;

    static RECORD_TYPE_2_7_4Table()
    {
      Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
      dictionary.Add(1U, "Reserved");
      dictionary.Add(2U, "SO_REV");
      dictionary.Add(3U, "SR_ID_FWD");
      dictionary.Add(4U, "SR_ID_REV");
      dictionary.Add(5U, "FCH_PARAMS");
      dictionary.Add(6U, "SO_FWD");
      dictionary.Add(7U, "TD_MODE");
      dictionary.Add(8U, "MUX_OPTION");
      dictionary.Add(9U, "RC");
      dictionary.Add(10U, "CON_REF");
      dictionary.Add(11U, "RESCHED_FWD");
      dictionary.Add(12U, "RESCHED_REV");
      dictionary.Add(13U, "EIB_FWD");
      dictionary.Add(14U, "EIB_REV");
      dictionary.Add(15U, "QOF_FWD");
      dictionary.Add(16U, "QOF_REV");
      dictionary.Add(17U, "REVERSE_PILOT");
      dictionary.Add(18U, "REVERSE_GATING");
      dictionary.Add(19U, "VIRTUAL_SOFT_HAND");
      dictionary.Add(20U, "ASET");
      dictionary.Add(21U, "AUTONOMOUS_PARAMS");
      dictionary.Add(22U, "HOLD_TIME");
      dictionary.Add(23U, "RETRY_FLAG_FWD");
      dictionary.Add(24U, "RETRY_FLAG_REV");
      dictionary.Add(25U, "SIG_IND_REV");
      dictionary.Add(26U, "EX_MTU");
      dictionary.Add(27U, "RESERVED");
      dictionary.Add(28U, "PWR_THRESH");
      dictionary.Add(29U, "AUTONOMOUS_REQ_IND");
      dictionary.Add(30U, "MAX_PREAMBLES");
      dictionary.Add(31U, "RESERVED");
      dictionary.Add(32U, "RESERVED");
      dictionary.Add(33U, "FLEX RATE SCH DUR");
      dictionary.Add(34U, "SN_INCLUDED");
      dictionary.Add(35U, "RCMC");
      dictionary.Add(254U, "RETURN ERROR");
      table = dictionary;
    }

    public static string Lookup(uint key)
    {
      string empty = string.Empty;
      if (!table.TryGetValue(key, out empty))
        empty = "Reserved";
      return empty;
    }
  }
}
