namespace NORRIRA.Decoder.Text.Drt.Tables
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using NORRIRA.Decoder.Messages.Drt;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class OperationModeWcdmaTable
    {
        private static Dictionary<OperationModeWcdma, string> table;

        public static string Lookup(OperationModeWcdma key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
                // User didn't add the table entry yet.
                // Make sure the enum value isn't a combination of flag values.
                if (System.Enum.IsDefined(typeof(OperationModeWcdma), key))
                {
                    value = System.Enum.GetName(typeof(OperationModeWcdma), key);
                }
                else
                {
                    value = "{0}";
                }
            }
            return value;
        }

        static OperationModeWcdmaTable()
        {
            Dictionary<OperationModeWcdma, string> aLocalTable = new Dictionary<OperationModeWcdma, string>();
            aLocalTable.Add((OperationModeWcdma)0, "DRT NORMAL");
            aLocalTable.Add((OperationModeWcdma)1, "DRT CATCH UP");
            aLocalTable.Add((OperationModeWcdma)2, "Debug Loopback WCDMA");
            table = aLocalTable;
        }
    }
}
