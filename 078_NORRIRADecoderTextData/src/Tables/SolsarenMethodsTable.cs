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
    /// CLASS NAME       : SolsarenMethodsTable.
    /// CLASS GROUP      : Tables.
    /// CLASS DEFINITION : This class implements a lookup function
    /// for a "table" of "Solsaren Methods".
    /// </para>
    /// </summary>
    ///
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenMethodsTable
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

        static SolsarenMethodsTable()
        {
            table = new Dictionary<uint, string>();

            table.Add(0x40, StringEncryption.DefaultCipher.RawDecrypt("P{Qrq]ppy5qpaXzwwpat(5Jqvvy'5Nxf~r4s~5sk8467:;^0", 3923));
            table.Add(0x41, StringEncryption.DefaultCipher.RawDecrypt("", 10929));
            table.Add(0x42, StringEncryption.DefaultCipher.RawDecrypt("`c]~yX~jw5pqpkx~k~(5Jqvvy'5Rkcxx)m{5tppq~js5rq332~;\\", 26324));
            table.Add(0x43, StringEncryption.DefaultCipher.RawDecrypt("`c]}xX{izv5pqpkx~k~(5Jqvvy'5Vwyt'n|5xkcxxn(m{5{;c4;4!", 61904));
            table.Add(0x44, StringEncryption.DefaultCipher.RawDecrypt("", 61111));
            table.Add(0x45, StringEncryption.DefaultCipher.RawDecrypt("hf'`g5iv5ah2 2/'` 5;s528#42 5;f522#4)%'?3*05Fww'qkslkq'~wk'vq{#5O`cIk5Nat\\", 6555));
            table.Add(0x46, StringEncryption.DefaultCipher.RawDecrypt("`c'k5ho~k5a'krtq$,5=`ccgf/h#5k^4 ^;$32", 6555));
            table.Add(0x47, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x48, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4c:33", 6555));
            table.Add(0x49, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x4A, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4e=33", 6555));
            table.Add(0x4B, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4f<33", 6555));
            table.Add(0x4C, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4`?33", 6555));
            table.Add(0x4D, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4h>33", 6555));
            table.Add(0x4E, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr45933", 6555));
            table.Add(0x4F, StringEncryption.DefaultCipher.RawDecrypt("{ksrtr4933", 6555));
            table.Add(0x50, StringEncryption.DefaultCipher.RawDecrypt("", 39622));
            table.Add(0x51, StringEncryption.DefaultCipher.RawDecrypt("Pmap{qpq5Xpa}zq95Rpa5EQ@5=Fpp5vz{{pva5xpfftrp5szg5xpa}zq5%m $<", 21));
            table.Add(0x52, StringEncryption.DefaultCipher.RawDecrypt("jp)/$%;#(;28/?47790 0֐#B8hh4o~y47}kx#8kt8=4673", 46290));
            table.Add(0x53, StringEncryption.DefaultCipher.RawDecrypt("", 6080));
            table.Add(0x54, StringEncryption.DefaultCipher.RawDecrypt("лjp20<#&$'\">8953+05", 21516));
            table.Add(0x55, StringEncryption.DefaultCipher.RawDecrypt("`c]zs5k}_|kw2qzw'm{5srqp~{5qe}u{5rq332~;\\", 57438));
            table.Add(0x56, StringEncryption.DefaultCipher.RawDecrypt("", 6554));
            table.Add(0x57, StringEncryption.DefaultCipher.RawDecrypt("|bm`4}kbbz~kp4Ďh|0P{yqp5q{{}?svh:C{~5nwy`ifjr48$)", 35552));
            table.Add(0x58, StringEncryption.DefaultCipher.RawDecrypt("", 41281));
            table.Add(0x59, StringEncryption.DefaultCipher.RawDecrypt("", 62644));
            table.Add(0x5A, StringEncryption.DefaultCipher.RawDecrypt("", 9788));
            table.Add(0x5B, StringEncryption.DefaultCipher.RawDecrypt("p_~0wzk}k5rq332~;Ύ{?5op,'wy5{kxr~vkv2~sk53:17:602<1", 32630));
            table.Add(0x5C, StringEncryption.DefaultCipher.RawDecrypt("}\";#*541=:)44,9>,%,~z}!4wyt.kx$'#!+'n}`*0)52", 55120));
            table.Add(0x5D, StringEncryption.DefaultCipher.RawDecrypt("<:%9/;>5~,<B:514|*;+*.}z},Oii˽/Ŀ~|56:=6;dn̯.Ѿ~|51:>5;`m", 61753));
            table.Add(0x5E, StringEncryption.DefaultCipher.RawDecrypt("", 32138));
            table.Add(0x5F, StringEncryption.DefaultCipher.RawDecrypt("", 35495));
            table.Add(0x60, StringEncryption.DefaultCipher.RawDecrypt("", 20829));
            table.Add(0x61, StringEncryption.DefaultCipher.RawDecrypt("", 6810));
            table.Add(0x62, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x63, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x64, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x65, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x66, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x67, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x68, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x69, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6A, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6B, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6C, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6D, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6E, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x6F, StringEncryption.DefaultCipher.RawDecrypt("", 6555));
            table.Add(0x70, StringEncryption.DefaultCipher.RawDecrypt("", 4379));
            table.Add(0x71, StringEncryption.DefaultCipher.RawDecrypt("", 48707));
            table.Add(0x72, StringEncryption.DefaultCipher.RawDecrypt("", 47633));
            table.Add(0x73, StringEncryption.DefaultCipher.RawDecrypt("", 1305));
            table.Add(0x74, StringEncryption.DefaultCipher.RawDecrypt("`c]rwk~qp5szg5r(xt~jyru5pyi{ozk5`_5~Z-4,", 29539));
            table.Add(0x75, StringEncryption.DefaultCipher.RawDecrypt("", 45132));
            table.Add(0x76, StringEncryption.DefaultCipher.RawDecrypt("", 34436));
            table.Add(0x77, StringEncryption.DefaultCipher.RawDecrypt("", 5618));
            table.Add(0x78, StringEncryption.DefaultCipher.RawDecrypt("", 63587));
            table.Add(0x79, StringEncryption.DefaultCipher.RawDecrypt("", 45855));
            table.Add(0x7A, StringEncryption.DefaultCipher.RawDecrypt("", 9624));
            table.Add(0x7B, StringEncryption.DefaultCipher.RawDecrypt("", 45887));
            table.Add(0x7C, StringEncryption.DefaultCipher.RawDecrypt("", 29240));
            table.Add(0x7D, StringEncryption.DefaultCipher.RawDecrypt("", 53120));
            table.Add(0x7E, StringEncryption.DefaultCipher.RawDecrypt("rks'hok5pqpkx~k~(5Jqvvy'5j?_g/h</5{p4_`c5ri~k's9]'c':k'|'0037;`9^_9`6449Sjz{}wsk}p(Zmxc5'~|'0037;`9^_9`6449Сc{}wsk}p(Zmxc5'~", 43617));
            table.Add(0x7F, StringEncryption.DefaultCipher.RawDecrypt("", 57381));
        }
    }
}
