namespace NORRIRA.Decoder.Text.BraneNia.BitMaskTables
{
    using System;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TransactionIdentifierFlagTypeBitMaskTable
    {
        public static string Lookup(int bitNo, uint value)
        {
            int mask = 1 << bitNo;
            if(mask == 128 && (value & 128) == 128) { return "TI flag is 1: Allocating party"; }
            else if(mask == 128 && (value & 128) == 0) { return "TI flag is 0: Non-allocating party"; }
            return String.Empty;
        }
    }
}
