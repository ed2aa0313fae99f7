namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// The quality indicator corresponds to the Fix property in a normal NMEA GGA string
    /// </summary>
    public enum QualityIndicator
    {
        /// <summary>  
        /// 0 = invalid
        /// </summary>
        FixNotAvailable = 0,
        /// <summary>  
        /// 1 = non-differential GPS
        /// </summary>
        GpsFix = 1,
        /// <summary>  
        /// 2 = differential GPS
        /// </summary>
        DifferentialGpsFix = 2,
        /// <summary>  
        /// 3 = PPS (Precise Position Service) fix
        /// </summary>
        PpsFix = 3,
        /// <summary>  
        /// 4 = real-time kinematic
        /// </summary>
        RealTimeKinematic = 4,
        /// <summary> 
        /// 5 = float real-time kinematic
        /// </summary>
        FloatRealTimeKinematic = 5,
        /// <summary> 
        /// 6 = estimated (dead reckoning mode, ADOP instead of DOP)
        /// </summary>
        DeadReckoning = 6,
        /// <summary>  
        /// 7 = manual input mode
        /// </summary>
        ManualInputMode = 7,
        /// <summary>  
        /// 8 = simulation mode
        /// </summary>
        SimulationMode = 8,
        /// <summary> 
        /// 9 = position accuracy reduced by WAAS/EGNOS (S2)
        /// </summary>
        Interpolated = 9,

        // Other names the code uses for the values above.
        NoValue = FixNotAvailable,
        NotAvailable = FixNotAvailable,
        Estimated = DeadReckoning,
        ManualInput = ManualInputMode,
        Simulation = SimulationMode,
        // The names 094's NativePositionWriter switches on (guess: matched by meaning; Undefined is no NMEA value).
        Undefined = -1,
        Gps = GpsFix,
        GpsWithCorrectionData = DifferentialGpsFix,
        PreciseGps = PpsFix,
        EstimatedMode = DeadReckoning,
        Simulated = SimulationMode,
        // 018's pinpoint quality composer's name for a position placed by hand (guess: matched by meaning).
        Full = ManualInputMode,
        // The names 363's NMEA quality composer maps 035's GGA indicators to (matched by meaning; DifferentialSBAS, the
        // WAAS/EGNOS-corrected fix, is 9 as the comment above says).
        SPS = GpsFix,
        DifferentialGPS = DifferentialGpsFix,
        PPS = PpsFix,
        FixedRTK = RealTimeKinematic,
        RTKFloat = FloatRealTimeKinematic,
        DifferentialSBAS = Interpolated,
        // The names 111's Dorleren quality composer maps a plain and a differential fix to.
        GpsNormal = GpsFix,
        GpsDifferential = DifferentialGpsFix
    }
}
