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
    /// CLASS NAME       : SolsarenCharsetsTable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Solsaren Charsets".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenCharsetsTable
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

        static SolsarenCharsetsTable()
        {
            table = new Dictionary<uint, string>();

            table.Add(0, StringEncryption.DefaultCipher.RawDecrypt("<qp-6(6?485E#%%\t0<?5", 17384));
            table.Add(4, StringEncryption.DefaultCipher.RawDecrypt("st5ssszb|w%2\t\n\x0015<", 14784));
            table.Add(5, StringEncryption.DefaultCipher.RawDecrypt("st5#$(z,2,2-%2\v\f\\m141", 34011));
            table.Add(6, StringEncryption.DefaultCipher.RawDecrypt("st5@:QrP}4?(Dw?,9A@176;7?(:8832", 61511));
            table.Add(7, StringEncryption.DefaultCipher.RawDecrypt("st5f,m%d``d}#67:*+", 23509));
            table.Add(8, StringEncryption.DefaultCipher.RawDecrypt("st5}7G4gccgÇ~w6:8.%1", 25877));
            table.Add(9, StringEncryption.DefaultCipher.RawDecrypt("ry&aRRV3HƔeCe\"DUqG2C*", 8260));
            table.Add(10, StringEncryption.DefaultCipher.RawDecrypt("zv)˱=4)))&84)\\88dтC3OQ]XTUV#pYNVbbX[9", 4726));
            table.Add(11, StringEncryption.DefaultCipher.RawDecrypt("ry6xOdzfpEbw.(*69", 36834));
            table.Add(12, StringEncryption.DefaultCipher.RawDecrypt("cw-\\#Rse\\ewl{lUZV、vyT(BCLEMNK'Š;D9|fd\"", 49600));
            table.Add(0x11, StringEncryption.DefaultCipher.RawDecrypt("^l5FFF<(YZ35A>@H+Ki~jpr.'79;,77-802", 29291));
            table.Add(3, StringEncryption.DefaultCipher.RawDecrypt("~u*jP'TuC}GG[6w]ZtXSy(*g=", 64631));
            table.Add(0x6A, StringEncryption.DefaultCipher.RawDecrypt("$*t$OpP4zJ43N35\")yYkvd\\*D+X%2mPiEN\\Œ#&%%", 2551));
        }
    }
}
