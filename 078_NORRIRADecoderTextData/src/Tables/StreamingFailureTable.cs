using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Text.Data.Tables
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class StreamingFailureTable
    {
        private static Dictionary<uint, string> table;

        public static string Lookup(uint key)
        {
            string retval = String.Empty;
            if (!table.TryGetValue(key, out retval))
            {
                retval = "Not found";
            }
            return retval;
        }

        static StreamingFailureTable()
        {
            var dictionary = new Dictionary<uint, string>();
            dictionary.Add(1, "");
            dictionary.Add(2, "URI");
            dictionary.Add(3, "URI Scheme");
            dictionary.Add(4, "RTSP");
            dictionary.Add(5, "Transport");
            dictionary.Add(6, "RTSP Control");
            dictionary.Add(7, "Content");
            dictionary.Add(8, "SDP");
            dictionary.Add(9, "RTP Port");
            dictionary.Add(10, "RTCP Port");
            dictionary.Add(11, "Dynamic Port");
            dictionary.Add(12, "Multicast");
            dictionary.Add(13, "Bandwidth");
            dictionary.Add(14, "BYE");
            dictionary.Add(15, "TAT");
            dictionary.Add(16, "Mobile IP");
            dictionary.Add(17, "Unknown");
            dictionary.Add(18, "Server");
            dictionary.Add(19, "Provisioning");
            dictionary.Add(20, "Encapsulation");
            dictionary.Add(21, "DRM");
            dictionary.Add(22, "Call");
            dictionary.Add(25, "No Audio/Video Streams Available");
            dictionary.Add(113, "RTCP Inactivity");
            dictionary.Add(114, "General RTSP Interaction Failure");
            dictionary.Add(252, "Other");
            dictionary.Add(253, "Application Server Not Reachable");
            table = dictionary;
        }
    }
}
