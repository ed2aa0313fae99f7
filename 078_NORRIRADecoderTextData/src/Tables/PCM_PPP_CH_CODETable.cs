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
    /// CLASS NAME       : PCM_PPP_CH_CODETable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Pcm Ppp Ch Code".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_PPP_CH_CODETable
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

        static PCM_PPP_CH_CODETable()
        {
            table = new Dictionary<uint, string>();

            table.Add(1, StringEncryption.DefaultCipher.RawDecrypt("д;pyr{j;|qonv|t`B5{~}j{r6~jx{(3:f;'*2'<xkΙpyr{j;pcr{r{~}xk7C4e< \"-<8", 39499));
            table.Add(2, StringEncryption.DefaultCipher.RawDecrypt(";|qonv|t`B4sjpw5kejk}7CACf#4$= gk|", 9036));
            table.Add(3, StringEncryption.DefaultCipher.RawDecrypt(";4xy}~x5sk}rv}~xk7A4fb5<f\"\"=Q", 5628));
            table.Add(4, StringEncryption.DefaultCipher.RawDecrypt("д;|qonv|t`B4x{t|jqk{|z(DDc/*+)'=i", 43835));
        }
    }
}
