namespace NORRIRA.Refinement.PCTEL
{
    /// <summary>
    /// Markers for unavailable scanner values. Several sit at an end of their stated range (-3000
    /// for the X100 ratios, 0 for UL interference and rake finger count, 255, 38400, 512), so a
    /// reading exactly at that end is treated as not available. X100 values are hundredths, so
    /// -3000 means -30.00. DtiInvalidPilotDelay 32767 equals short.MaxValue although typed ushort.
    /// </summary>
    public static class PctelConstant
    {
        public const short RohdeInvalidIo = 10000;

        /// <summary>
        /// Indicates a value not available. Ranges: -3000 ~ 0.
        /// </summary>
        public const short DtiInvalidEci0X100 = -3000;

        /// <summary>
        /// Indicates a value not available. Ranges: -3000 ~ 0.
        /// </summary>
        public const short DtiInvalidEc2I0X100 = -3000;

        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 38400.
        /// </summary>
        public const ushort DtiInvalidTimeOffset = 38400;
 
        /// <summary>
        /// Indicates a value not available. Ranges: -3000 ~ 0.
        /// </summary>
        public const short DtiInvalidAggEci0X100 = -3000;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 15000.
        /// </summary>
        public const short DtiInvalidUlInterference = 0;
 
        /// <summary>
        /// Indicates a value not available. Ranges: -3000 ~ 3000.
        /// </summary>
        public const short DtiInvalidSirX100 = -3000;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 8.
        /// </summary>
        public const short DtiInvalidRakeFingCount = 0;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 255.
        /// </summary>
        public const short DtiInvalidDelaySpread = 255;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 255.
        /// </summary>
        public const byte DtiInvalidEpsi0Xminus8 = 255;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 255.
        /// </summary>
        public const byte DtiInvalidEssi0Xminus8 = 255;
 
        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 255.
        /// </summary>
        public const byte DtiInvalidEpci0Xminus8 = 255;

        /// <summary>
        /// Indicates a value not available. Ranges: 0 ~ 512.
        /// </summary>
        public const ushort DtiInvalidPilotNumber = 512;

        /// <summary>
        /// Indicates the status of the pilot is normal.
        /// </summary>
        public const ushort DtiPilotStatusNormal = 0;

        /// <summary>
        /// Indicates the pilot has been detected but the PN code cannot be decoded.
        /// </summary>
        public const ushort DtiPilotStatusColorCodeUnavailable = 2;
 
        /// <summary>
        /// Indicates the pilot signal strength is too low and may only exist in one of the fingers. It’s not recommended to use this pilot for mobile AS.
        /// </summary>
        public const ushort DtiPilotStatusSignalBelowThreshold = 3;

        /// <summary>
        /// Indicates a value not available.
        /// </summary>
        public const ushort DtiInvalidPilotDelay = 32767;

        /// <summary>
        /// Indicates the maximum value of the ParameterId.
        /// </summary>
        public const short MaxValueParameterId = 127;
    }
}
