namespace NORRIRA.Decoder.Text.BraneNia.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    /// <summary>
    /// You should never modify the code in this file because it is auto generated
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class TvpHTTPResponseCodeTypeTable
    {
        /// <summary>
        /// A static field that is used as a lookup table
        /// </summary>
        private static Dictionary<uint, string> table;

        /// <summary>
        /// Try to decode the value through a lookup table
        /// </summary>
        /// <param name="key">The value to decode</param>
        public static string Lookup(uint key)
        {
            string value = string.Empty;
            if (!table.TryGetValue(key, out value))
            {
				value = StringDecryptor.Decrypt("", 43559);
            }
            
            return value;
        }
        
        /// <summary>
        /// Create the lookup table for TvpHTTPResponseCodeTypeTable
        /// </summary>
        static TvpHTTPResponseCodeTypeTable()
        {
            Dictionary<uint, string> temp = new Dictionary<uint, string>();
            
            temp.Add(100, StringDecryptor.Decrypt("", 35073));
            temp.Add(101, StringDecryptor.Decrypt("", 28741));
            temp.Add(102, StringDecryptor.Decrypt("", 37514));
            temp.Add(122, StringDecryptor.Decrypt("", 6884));
            temp.Add(200, StringDecryptor.Decrypt("", 40925));
            temp.Add(201, StringDecryptor.Decrypt("", 2414));
            temp.Add(202, StringDecryptor.Decrypt("", 64472));
            temp.Add(203, StringDecryptor.Decrypt("", 46987));
            temp.Add(204, StringDecryptor.Decrypt("", 15725));
            temp.Add(205, StringDecryptor.Decrypt("", 10142));
            temp.Add(206, StringDecryptor.Decrypt("", 63840));
            temp.Add(207, StringDecryptor.Decrypt("", 34102));
            temp.Add(300, StringDecryptor.Decrypt("", 48587));
            temp.Add(301, StringDecryptor.Decrypt("", 31642));
            temp.Add(302, StringDecryptor.Decrypt("", 43465));
            temp.Add(303, StringDecryptor.Decrypt("", 18439));
            temp.Add(304, StringDecryptor.Decrypt("", 37586));
            temp.Add(305, StringDecryptor.Decrypt("", 8542));
            temp.Add(306, StringDecryptor.Decrypt("", 35307));
            temp.Add(307, StringDecryptor.Decrypt("", 63637));
            temp.Add(400, StringDecryptor.Decrypt("", 41231));
            temp.Add(401, StringDecryptor.Decrypt("", 21494));
            temp.Add(402, StringDecryptor.Decrypt("", 2958));
            temp.Add(403, StringDecryptor.Decrypt("", 56274));
            temp.Add(404, StringDecryptor.Decrypt("", 58246));
            temp.Add(405, StringDecryptor.Decrypt("", 54096));
            temp.Add(406, StringDecryptor.Decrypt("", 23810));
            temp.Add(407, StringDecryptor.Decrypt("", 4012));
            temp.Add(408, StringDecryptor.Decrypt("", 64838));
            temp.Add(409, StringDecryptor.Decrypt("", 61360));
            temp.Add(410, StringDecryptor.Decrypt("", 4028));
            temp.Add(411, StringDecryptor.Decrypt("", 55725));
            temp.Add(412, StringDecryptor.Decrypt("", 18109));
            temp.Add(413, StringDecryptor.Decrypt("", 23756));
            temp.Add(414, StringDecryptor.Decrypt("", 7310));
            temp.Add(415, StringDecryptor.Decrypt("", 23332));
            temp.Add(416, StringDecryptor.Decrypt("", 30771));
            temp.Add(417, StringDecryptor.Decrypt("", 45456));
            temp.Add(418, StringDecryptor.Decrypt("", 60878));
            temp.Add(422, StringDecryptor.Decrypt("", 34263));
            temp.Add(423, StringDecryptor.Decrypt("", 57419));
            temp.Add(424, StringDecryptor.Decrypt("", 31164));
            temp.Add(425, StringDecryptor.Decrypt("ȇɲɉɈɕɃɂɕɂɃȇɤɈɋɋɂɄɓɎɈɉ", 551));
            temp.Add(426, StringDecryptor.Decrypt("", 33747));
            temp.Add(449, StringDecryptor.Decrypt("", 26179));
            temp.Add(450, StringDecryptor.Decrypt("", 52629));
            temp.Add(500, StringDecryptor.Decrypt("", 34900));
            temp.Add(501, StringDecryptor.Decrypt("", 54000));
            temp.Add(502, StringDecryptor.Decrypt("", 4549));
            temp.Add(503, StringDecryptor.Decrypt("", 16623));
            temp.Add(504, StringDecryptor.Decrypt("", 9292));
            temp.Add(505, StringDecryptor.Decrypt("", 17925));
            temp.Add(506, StringDecryptor.Decrypt("", 21826));
            temp.Add(507, StringDecryptor.Decrypt("", 20424));
            temp.Add(509, StringDecryptor.Decrypt("", 15813));
            temp.Add(510, StringDecryptor.Decrypt("", 49453));
            table = temp;
        }
    }
}
