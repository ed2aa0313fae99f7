namespace NORRIRA.Equipment.WiFi.Settings
{
    // The rest of the Wi-Fi settings: the constructor the equipment makes them with.
    public partial class WiFiSettings
    {
        public WiFiSettings()
        {
        }
    }
}
