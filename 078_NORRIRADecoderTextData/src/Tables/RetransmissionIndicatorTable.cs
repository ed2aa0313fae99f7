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
    /// CLASS NAME       : RetransmissionIndicatorTable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Retransmission Indicator".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RetransmissionIndicatorTable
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

        static RetransmissionIndicatorTable()
        {
            table = new Dictionary<uint, string>()
            {
                { 0, StringEncryption.DefaultCipher.RawDecrypt("мfysz|-MkIrwk~5ey5}sk5syg}{5Ľkp4zw0l~50Ġkp4vq{?~", 48591) }, { 
                    1, 
                    StringEncryption.DefaultCipher.RawDecrypt("6#1/(5>?2$-&:!& 504>44rtyxU/gxl~50įusrfp|'N&cx:r*x>& z|}|&not nv,,qz>#N\"ek,*% ~z~ v", 8957) }
            };
        }
    }
}
