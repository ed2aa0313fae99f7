namespace NORRIRA.Decoder.Text.L3.BitMaskTables
{
  using NORRIRA.Decoder.Framework.Text;
  
  [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class SetOfAmrCodecModes_SpeechVersion2BitMaskTable
  {
    public static string Lookup(int bitNo, uint value)
    {
      if (value == 0)
      {
        return "No codec rate is part of the subset";
      }
      int mask = 1 << bitNo;
      if ((mask == 16) && ((value & 16) == 16))
      {
        return "23.85 kbit/s codec rate is part of the subset";
      }
      if ((mask == 8) && ((value & 8) == 8))
      {
        return "15.85 kbit/s codec rate is part of the subset";
      }
      if ((mask == 4) && ((value & 4) == 4))
      {
        return "12.65 kbit/s codec rate is part of the subset";
      }
      if ((mask == 2) && ((value & 2) == 2))
      {
        return "8.85 kbit/s codec rate is part of the subset";
      }
      if ((mask == 1) && ((value & 1) == 1))
      {
        return "6.60 kbit/s codec rate is part of the subset";
      }
      return string.Empty;
    }
  }
}
