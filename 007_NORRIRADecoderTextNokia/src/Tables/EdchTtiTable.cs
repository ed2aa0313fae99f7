namespace NORRIRA.Decoder.Text.Nokia.Tables
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Nokia;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class EdchTtiTable
    {
        private readonly static Dictionary<EdchTti, string> table;

        public static string Lookup(EdchTti key)
        {
            string value;
            if (!table.TryGetValue(key, out value))
            {
                if(Enum.IsDefined(typeof(EdchTti),key))
                {
                    value = Enum.GetName(typeof(EdchTti),key);
                }
                else
                {
                    value = "Undefined";
                }
            }
            return value;
        }

        static EdchTtiTable()
        {
            table = new Dictionary<EdchTti, string>
            {
                {EdchTti.ms2, "2 ms"},
                {EdchTti.ms10, "10 ms"},
            };
        }
    }
}
