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
    /// CLASS NAME       : TidResponseTable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Tid Response".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TidResponseTable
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

        static TidResponseTable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0, StringEncryption.DefaultCipher.RawDecrypt("fct5ujsgz~|}^bn_hfu+ Tm|h7j>7i\\;=\\>ǼŏdsI*l}4sk|r6Y", 47012) }, { 
                    1, 
                    StringEncryption.DefaultCipher.RawDecrypt("kc{r5}|e4{(?2;?/(;Aym5{4?*~2:{9", 9036) }
            };
        }
    }
}
