namespace NORRIRA.Decoder.Text.Cdma.Tables
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ALERT_OPTIONTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
{
  {
    0U, (gnga8s.qfuvok("", 41507))},
  {
    1U, (gnga8s.qfuvok("", 27083))},
  {
    2U, (gnga8s.qfuvok("", 41919))},
  {
    3U, (gnga8s.qfuvok("", 62520))},
  {
    4U, (gnga8s.qfuvok("", 53825))},
  {
    5U, (gnga8s.qfuvok("", 42465))},
  {
    6U, (gnga8s.qfuvok("", 6959))},
  {
    7U, (gnga8s.qfuvok("", 11867))},
  {
    8U, (gnga8s.qfuvok("", 46775))},
  {
    9U, (gnga8s.qfuvok("", 48940))},
  {
    10U, (gnga8s.qfuvok("", 24598))},
  {
    11U, (gnga8s.qfuvok("", 14330))}
};
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (table.TryGetValue(key, out text))
            {
                return text;
            }

            text = gnga8s.qfuvok("", 18224);
            return text;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FOR_RATE_RateSet1Table
    {
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
{
  {
    0U, (gnga8s.qfuvok("", 63651))},
  {
    1U, (gnga8s.qfuvok("", 24743))},
  {
    2U, (gnga8s.qfuvok("", 54302))},
  {
    3U, (gnga8s.qfuvok("", 49086))}
};
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = gnga8s.qfuvok("", 18224);
            }
            return text;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RepresentationOfDTMF_Digits_TABLETable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
{
  {
    1U, (gnga8s.qfuvok("", 38133))},
  {
    2U, (gnga8s.qfuvok("", 45344))},
  {
    3U, (gnga8s.qfuvok("", 60783))},
  {
    4U, (gnga8s.qfuvok("", 60958))},
  {
    5U, (gnga8s.qfuvok("", 27891))},
  {
    6U, (gnga8s.qfuvok("", 31559))},
  {
    7U, (gnga8s.qfuvok("", 18340))},
  {
    8U, (gnga8s.qfuvok("", 59078))},
  {
    9U, (gnga8s.qfuvok("", 42215))},
  {
    10U, (gnga8s.qfuvok("", 53231))},
  {
    11U, (gnga8s.qfuvok("", 13095))},
  {
    12U, (gnga8s.qfuvok("", 29475))}
};
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = gnga8s.qfuvok("", 18224);
            }
            return text;
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class DTMF_ON_LENGTHTable
    {
        private static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>()
{
  {
    0U, (gnga8s.qfuvok("", 33516))},
  {
    1U, (gnga8s.qfuvok("", 52998))},
  {
    2U, (gnga8s.qfuvok("", 48840))},
  {
    3U, (gnga8s.qfuvok("", 9381))},
  {
    4U, (gnga8s.qfuvok("", 35419))},
  {
    5U, (gnga8s.qfuvok("", 38797))}
};
        public static string Lookup(uint key)
        {
            string text = string.Empty;
            if (!table.TryGetValue(key, out text))
            {
                text = gnga8s.qfuvok("", 18224);
            }
            return text;
        }
    }
}
