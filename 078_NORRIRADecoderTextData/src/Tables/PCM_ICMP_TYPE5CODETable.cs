namespace NORRIRA.Decoder.Text.Data.Tables
{
    using global::System.Collections.Generic;
    using global::System.CodeDom.Compiler;

    /// <summary>
    /// <para>
    /// INFORMATIONAL NOTES ON THE DERIVATION OF THIS FILE
    /// </para>
    /// <para>
    /// This file was derived from one or more textual tables
    /// containing data semantically related to the description of a
    /// record or message structure name and sub-field, etc
    /// </para>
    /// <para>
    /// ---------------------------------------------------------
    /// </para>
    /// <para>
    /// GENERATED CLASS
    /// ---------------------------------------------------------
    /// </para>
    /// <para>
    /// CLASS NAME       : PCM_ICMP_TYPE5CODETable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Pcm Icmp Type"5"Code".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_ICMP_TYPE5CODETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string entry = string.Empty;

            if (!table.TryGetValue(key, out entry))
            {
                entry = StringEncryption.DefaultCipher.RawDecrypt("1SYQQT5[U%$<", 12273);
            }

            return entry;
        }

        static PCM_ICMP_TYPE5CODETable()
        {
            table = new Dictionary<uint, string>();

            table.Add(0, StringEncryption.DefaultCipher.RawDecrypt("så<+-35<15`dfnyzl3Ootcg+}}s4I};RR/U%/", 23227));
            table.Add(1, StringEncryption.DefaultCipher.RawDecrypt("så;;9%5>;-\\24?18=27e648z{y+<I:$:/$\"#s", 54513));
            table.Add(2, StringEncryption.DefaultCipher.RawDecrypt("så/ 8;\"a49;,3|0/``bzWsx<'BH/cc?į}0GCE6#C0", 22771));
            table.Add(3, StringEncryption.DefaultCipher.RawDecrypt("y~<nKM(Z*)8%<74<^z1WtMV}YuxxK:~)La;.\"$.`", 46921));
        }
    }
}
