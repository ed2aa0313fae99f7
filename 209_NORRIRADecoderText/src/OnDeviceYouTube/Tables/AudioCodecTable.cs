using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables {
    using Messages = NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class AudioCodecTable {
        private static Dictionary<Messages.AudioCodec, String> table = new Dictionary<Messages.AudioCodec, String>() {
            {Messages.AudioCodec.Mp3, "MP3"},
            {Messages.AudioCodec.Aac, "AAC"},
            {Messages.AudioCodec.Adts, "ADTS"},
        };

        public static String Lookup(Messages.AudioCodec key) {
            String value = String.Empty;
            if (false == table.TryGetValue(key, out value)) {
                if (Enum.IsDefined(typeof(Messages.AudioCodec), key)) {
                    value = Enum.GetName(typeof(Messages.AudioCodec), key);
                }
                else {
                    value = "N/A";
                }
            }
            return value;
        }

    }

}
