namespace NORRIRA.Decoder.Messages.WiFi
{
    using System;
    using System.CodeDom.Compiler;

    /// <summary>The types of WiFi radio power state.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum WiFiRadioState
    {
        Off = 0,

        On = 1
    }

    /// <summary>The types of WiFi scan power state.</summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum WiFiScanState
    {
        Off = 0,

        On = 1,

        // The WiFi refinement's (317) names for a report whose scan gives no valid result: the scan is off (guess).
        Unknown = Off,
        ScanNotValid = Off
    }
}
