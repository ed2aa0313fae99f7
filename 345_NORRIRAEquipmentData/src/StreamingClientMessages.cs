namespace NORRIRA.Equipment.Data.Streaming.StreamingClient
{
    // What the streaming players (the NORRIRA Flash player, the core player) send back over their pipe (written from
    // FlashPlayerClient, its caller): "command^value", compared in lower case. The texts are a guess from the names.

    /// <summary>The commands a player sends.</summary>
    internal static class StreamingClientMessage
    {
        public const string PlaybackTime = "playbacktime";
        public const string Error = "error";
        public const string Info = "info";
    }

    /// <summary>The values of a player's "info" message: its states.</summary>
    internal static class StreamingClientInfo
    {
        public const string Connecting = "connecting";
        public const string Start = "start";
        public const string ReadyVideoManualStop = "readyvideomanualstop";
        public const string BufferFull = "bufferfull";
        public const string Stop = "stop";
    }

    /// <summary>The winsock hook the player processes get injected with (a guess at its file name).</summary>
    internal static class StreamingClientNetManager
    {
        public const string HookDllName = "WinsockHook.dll";
    }
}

namespace NORRIRA.Equipment.Data.Properties
{
    using System.Configuration;

    /// <summary>
    /// The part's application settings (written from CorePlayerClient, its caller): how the core player is started. The
    /// values are a guess: the player's play switch between its path and the URL, and the hook it is injected with.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue(" -play ")]
        public string PlayBackCorePlayer
        {
            get { return (string)this["PlayBackCorePlayer"]; }
        }

        [ApplicationScopedSetting]
        [DefaultSettingValue(@"\WinsockHook.dll")]
        public string DllPointerForCorePlayerExe
        {
            get { return (string)this["DllPointerForCorePlayerExe"]; }
        }
    }
}
