namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    [System.CodeDom.Compiler.GeneratedCode("StopThisSpellcheckNonsens", "1.0")]
    public enum ApiStatus
    {
        // The status a data link reports for a scan it did not hand to the API (257 starts from it). Written; its
        // number is a guess: an error, below the API's own codes.
        ApiReturnCode_NotStarted = -75,
        UnableToConnect = -74,
        OpenFileError = -73,
        IncorrectKernelVersion = -72,
        USBDeviceBusy = -71,
        USBDeviceError = -70,
        USBMediaFull = -69,
        USBDeviceMissing = -68,
        SDMediaBusy = -67,
        SDMediaError = -66,
        SDMediaFull = -65,
        SDMediaMissing = -64,
        DeviceInitializationErrorType11 = -63,
        DeviceInitializationErrorType10 = -62,
        DeviceInitializationErrorType09 = -61,
        DeviceInitializationErrorType08 = -60,
        DeviceInitializationErrorType07 = -59,
        DeviceInitializationErrorType06 = -58,
        DeviceInitializationErrorType05 = -57,
        DeviceInitializationErrorType04 = -56,
        DeviceInitializationErrorType03 = -55,
        DeviceInitializationErrorType02 = -54,
        DeviceInitializationErrorType01 = -53,
        DeviceInitializationError = -52,
        LicenseExpired = -51,
        CorruptConfigTable = -50,
        HardwareRequiredNotInstalled = -49,
        OtherScansWithBlindScanNotSupported = -48,
        UnableToProcessInCurrentState = -47,
        TooManyScanRequests = -46,
        BadPilotId = -45,
        BadCopilotId = -44,
        FddModeNotSupported = -43,
        TddModeNotSupported = -42,
        BadDataLength = -41,
        BadDataType = -40,
        AlreadyInitialized = -39,
        AlreadyInUse = -38,
        ApiNotInitialized = -37,
        BadBand = -36,
        BadBandProtocol = -35,
        BadChannelFrequency = -34,
        BadChannelStyleBandwidth = -33,
        BadDwellTime = -32,
        BadManualRequest = -31,
        BadMessage = -30,
        BadNumberOfBlocks = -29,
        BadParameter = -28,
        BadProtocol = -27,
        BadTimingOffset = -26,
        CallbackFail = -25,
        DeviceDisconnected = -24,
        DeviceError = -23,
        DeviceExclusiveMode = -22,
        DeviceNotBooted = -21,
        DeviceNotFound = -20,
        DeviceNotInitialized = -19,
        DeviceOverflow = -18,
        InsufficientBuffer = -17,
        IoError = -16,
        MandatoryDataRequired = -15,
        MultipleBandsNotSupported = -14,
        MultipleScansNotSupported = -13,
        NoDataAvailable = -12,
        NoScanRunning = -11,
        NoTriggerMode = -10,
        NotSupported = -9,
        OperationTimeout = -8,
        OptionRequired = -7,
        OutOfMemory = -6,
        ParameterOutOfRange = -5,
        UndeclaredMemory = -4,
        TooManyChannels = -3,
        TooManyPilots = -2,

        /// <summary>Failure. (-1)</summary>
        Fail = -1,

        /// <summary>Success. (0)</summary>
        Success = 0,

        /// <summary>GPS message rejected. Bad or empty field. (1)</summary>
        BadGpsMessage = 1,

        /// <summary>Carrier RSSI was detected below configured threshold. (2)</summary>
        CarrierRssiBelowThreshold = 2,

        /// <summary>Data dropped internally. Too much data for buffer. (3)</summary>
        DataDropped = 3,

        /// <summary>The PCTEL PCT2780 device is not fully calibrated and working to specifications. (4)</summary>
        DeviceNotCallibrated = 4,

        /// <summary>The PCTEL device is not configured to the current test plan. (5)</summary>
        DeviceNotConfigured = 5,

        /// <summary>
        /// A GPS (of the IB Flex) message was rejected by the GPS subsystem because some fields of the NMEA sentence
        /// are not relevant (empty).
        /// </summary>
        GpsHoldover = 6,

        /// <summary>
        /// The PCTEL API has validated an input parameter and adjusted the received value to be within limits of the API.
        /// </summary>
        InputValueAdjusted = 7,
        InvalidParameter = 8,

        /// <summary>
        /// The PCTEL API has logged an alarm condition where a large message is too big for part of the buffer and messages
        /// are truncated. Mobile application may require adjustment of buffer size and/or polling rate to insure data is shown
        /// without truncation.
        /// </summary>
        MessageTruncated = 9,

        /// <summary>
        /// Network timing is available as a timing reference instead of GPS when GPS is not available.
        /// </summary>
        NetworkTimeAlignment = 10,

        /// <summary>
        /// The current timing reference for the device is not the GPS. The device is synchronized
        /// to GPS time but is relying on an alternate time reference.
        /// </summary>
        NoGpsTimeAlignment = 11,

        /// <summary>
        /// The device is not synchonized with NITZ or SNTP timing references. The underlying operating
        /// system is relying on the hardware system clock.
        /// </summary>
        NoNetworkTimeAlignment = 12,

        /// <summary>
        /// In a multiple pilot scan, when data cannot be obtained for some channels for a given timeslot, the NA status will be returned.
        /// </summary>
        NoPilotAvailable = 13,

        /// <summary>
        /// RF Attenuator is active. The RF input to the PCTEL sensor should be lowered on the order of 20dB.
        /// </summary>
        RfAttenuatorActive = 14,
        ScanSamplingNotSupported = 15,
        TemperatureNotAvailable = 16,
        TooHighPower = 17,

        /// <summary>
        /// The system power supply unit (PSU) for the device is below the recommended minimum for proper operation.
        /// </summary>
        PwrSupplyVoltageTooLow = 18,

        /// <summary>
        /// The device is being powered by the system PSU which is powered by the vehicle battery. Ignition is not detected
        /// and data may be unreliable because the system battery may be in the process of being charged or may be recently
        /// charged.
        /// </summary>
        IgnitionNotSensed = 19,
        ResponseRateAdjusted = 20,
        NoLteInformationBlocksFound = 21,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        Ok = 22,
        PctelErrNoerr = 23,
        ApiStatusOk = 24,
        Executed = 25,
        Normal = 26,
        level_SUCCESS_STOP_SCAN = 27,
    }
}
