/*
 * Lists codec identifiers and maps display names to them; the map's key order is what bitmask
 * codec settings are decoded against.
 */
using System;
using System.Collections.Generic;

namespace qvSipCommon
{
    public class SpeechCodec
    {
       public static readonly string[] AvailableCodecs = new[]{ 
         "broadvoice32", "broadvoice32_fec", "dvi4", "dvi4_wb", "evrc", 
         "g711a", "g711u", "g722", "g722_2_wb", "g723", "g726-32", "g729", 
         "gsm", "h263", "h263_1998", "h264_unified", "ilbc", "l16_wb", 
         "speex", "speex_fec", "speex_wb", "speex_wb_fec" 
        };

        /// <summary>
        /// Keys are display names and values are the lowercase identifiers; changing the entries
        /// can shift which bit each name gets in AgentState.Codecs.
        /// </summary>
        public static readonly Dictionary<string, string> CodecMap = new Dictionary<string, string>{    
		{"G711 aLaw"                , "g711a"},
		{"G711 uLaw"                , "g711u"},
		{"G723.1"                   , "g723"},
		{"G729"                     , "g729"},
		{"AMR Wideband"             , "g722_2_wb"},
		{"GSM"                      , "gsm"},
		{"DVI4"                     , "dvi4"},
		{"DVI4 Wideband"            , "dvi4_wb"},
		{"iLBC"                     , "ilbc"},
		{"L16 PCM Wideband"         , "l16_wb"},
		{"Speex"                    , "speex"},
		{"Speex Wideband"           , "speex_wb"},
		{"Speex FEC"                , "speex_fec"},
		{"Speex Wideband FEC"       , "speex_wb_fec"},
		{"BroadVoice-32"            , "broadvoice32"},
		{"BroadVoice-32 FEC"        , "broadvoice32_fec"},
		{"AMR Narrowband"           , "amrnb"},
        {"G722", "g722"}
        };

        public static string[] CodecNames
        {
            get
            {
                // Copies the keys into a fresh array on each call, so a caller that changes it
                // leaves CodecMap untouched.
                string[] res = new string[CodecMap.Keys.Count];
                CodecMap.Keys.CopyTo(res, 0);
                return res;
            }
        }

        public static void ForAllCodec(Action<string> func )
        {
            // Visits CodecMap's identifiers, not AvailableCodecs, so an identifier listed only in
            // AvailableCodecs is never passed to func.
            foreach (string c in CodecMap.Values)
            {
                func(c);
            }
        }
    
    }
}
