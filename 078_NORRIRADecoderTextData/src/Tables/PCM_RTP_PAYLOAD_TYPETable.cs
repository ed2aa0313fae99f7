namespace NORRIRA.Decoder.Text.Data.Tables
{
    using System.Collections.Generic;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PCM_RTP_PAYLOAD_TYPETable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string @string = string.Empty;
            if (!PCM_RTP_PAYLOAD_TYPETable.table.TryGetValue(key, out @string))
            {
                @string = "None";
            }
            return @string;
        }

        static PCM_RTP_PAYLOAD_TYPETable()
        {
            Dictionary<uint, string> dictionary = new Dictionary<uint, string>();
            dictionary.Add(0u, "PCMU");
            dictionary.Add(1u, "1016");
            dictionary.Add(2u, "G726-32");
            dictionary.Add(3u, "GSM");
            dictionary.Add(4u, "G723");
            dictionary.Add(5u, "DVI4");
            dictionary.Add(6u, "DVI4");
            dictionary.Add(7u, "LPC");
            dictionary.Add(8u, "PCMA");
            dictionary.Add(9u, "G722");
            dictionary.Add(10u, "L16-Stereo");
            dictionary.Add(11u, "");
            dictionary.Add(12u, "QCELP");
            dictionary.Add(13u, "CN");
            dictionary.Add(14u, "MPA");
            dictionary.Add(15u, "G728");
            dictionary.Add(16u, "DVI4");
            dictionary.Add(17u, "DVI4");
            dictionary.Add(18u, "G729");
            dictionary.Add(19u, "(reserved for audio streams that do not have any corresponding RTP payload type standardized)");
            dictionary.Add(25u, "CelB");
            dictionary.Add(26u, "JPEG");
            dictionary.Add(28u, "nv");
            dictionary.Add(31u, "");
            dictionary.Add(32u, "MPV");
            dictionary.Add(33u, "MP2T");
            dictionary.Add(34u, "H263");
            PCM_RTP_PAYLOAD_TYPETable.table = dictionary;
        }
    }
}
