using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Text.OnDeviceYouTube.Tables {
    using Messages = NORRIRA.Decoder.Messages.OnDeviceYouTube;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PlayerViewModeTable {
        private static Dictionary<Messages.PlayerViewMode, String> table = new Dictionary<Messages.PlayerViewMode, String>() {
            {Messages.PlayerViewMode.Compact, "Compact"},
            {Messages.PlayerViewMode.Full, "Full"},
        };

        public static String Lookup(Messages.PlayerViewMode key) {
            String value = String.Empty;
            if (false == table.TryGetValue(key, out value)) {
                if (Enum.IsDefined(typeof(Messages.PlayerViewMode), key)) {
                    value = Enum.GetName(typeof(Messages.PlayerViewMode), key);
                }
                else {
                    value = "N/A";
                }
            }
            return value;
        }

    }

}
