namespace NORRIRA.Equipment.WiFi.Frames
{
    /// <summary>
    /// The message id byte of a Wi-Fi frame (after the pocket identity code): the report types of 341's
    /// NorriraWiFiMessage (its ParentMessage values).
    /// </summary>
    internal enum MessageId : byte
    {
        StateChangeReport = 0,
        ConnectionInfoReport = 1,
        ScanResultReport = 2
    }
}
