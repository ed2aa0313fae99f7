namespace NORRIRA.Equipment.WiFi.MessageModules
{
    using System;

    using NORRIRA.DataModel;

    /// <summary>
    /// A part of the Wi-Fi channel that sends its own frames while active (written from MessageModuleBase and
    /// WiFiNetworkCardChannel).
    /// </summary>
    internal interface IMessageModule : IDisposable
    {
        Action<DataFrame> SendFrame { get; set; }

        bool Activate();

        bool Deactivate();
    }
}
