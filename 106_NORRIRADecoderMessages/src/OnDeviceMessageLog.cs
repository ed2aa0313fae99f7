namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    /// <summary>
    /// The value a service's base message is kept under below <see cref="OnDevice.GenericOnDeviceMessage"/>.
    /// Guess: the other service bases (ABM, FTP, HTTP, SMS, YouTube...) give 2; GenericOnDeviceMessage finds them by
    /// their service id, not by this value.
    /// </summary>
    public enum OnDeviceMessageLog : byte
    {
        /// <summary>The PTT service's base message.</summary>
        GenericOnDevicePtt = 2,
    }
}
