namespace NORRIRA.Decoder.Messages.Pctel
{
	using System;
using System.CodeDom.Compiler;


	/// <summary>
	/// Represents operating system status codes.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public enum PctelStatus
	{
		Normal                      = 0,

		Reserved1                   = 1,

		Reserved2                   = 2,

		DeviceError                 = 3,

		SystemNotReady              = 4,

		InvalidChannelStyleBandwidth = 5,

		DeviceScanningMessageNotValid = 6,

		DeviceSuspendedMessageNotValid = 7,

		DeviceInMaintenanceModeMessageNotValid = 8,

		IllegalMessageOpcodeInvalid = 9,

		IllegalMessageParameterOutOfRange = 10,

		DeviceOverflow              = 12,

		DeviceBusy                  = 13,

		ChecksumError               = 14,

		ScanGroupExceeded           = 15,

		Reserved3                   = 16,

		ManualModeOnly              = 17,

		ResponseTimeout             = 18,

		ChannelFrequencyOutOfRange  = 19,

		InvalidBand                 = 20,

		InvalidProtocol             = 21,

		NoPilot                     = 22,

		DpsSystemNotReady           = 23,

		TooManyOutputMessages       = 24,

		NumberOfDataBlocksReturnTooBig = 25,

		InsufficentMemory           = 26,

		TooManyDataPilotsForSpecifiedDataModes = 27,

		TriggeredScanningMode       = 28,

		UnsupportedTrigger          = 29,

		InvalidOption               = 30,

		InvalidCodeSlot             = 31,

		InvalidSoftwareType         = 32,

		InvalidConfigurationCode    = 33,

		InvalidKey                  = 34,

		CorruptConfigurationTable   = 35,

		IncorrectEsn                = 36,

		IncorrectOptionSignature    = 37,

		NotInProductionMode         = 38,

		NotInDebugMode              = 39,

		IncorrectDebugTarget        = 40,

		InvalidScanListNumber       = 41,

		NumberOfPilotsTooLarge      = 42,

		NumberOfChannelsTooLarge    = 43,

		NumberOfTopNPilotsTooLarge  = 44,

		NumberOfWalshCodeChannelsTooLarge = 45,

		NumberOfChannelsPilotsWillExceedMaxNumOfSlots = 46,

		AutoModeParameterTooLarge   = 47,

		UnsupportedWalshCodeLength  = 48,

		IncorrectClockCardType      = 49,

		AllOptionsAreFull           = 50,

		InvalidDeviceId             = 51,

		NumberOfOutputBlocksLessThanMinimum = 52,

		InvalidParameterCode        = 53,

		UnsupportedRequest          = 54,

		UnsupportedCorrelationTaps  = 55,

		UnsupportedTimingMode       = 56,

		NoDataAvailable             = 57,

		IncorrectReceiverOrInterfaceUsed = 58,

		InvalidMessageLength        = 59,

		MandatoryElementError       = 60,

		InvalidDwellTime            = 61,

		ManualSupportError          = 62,

		TimingOffsetError           = 63,

		InvalidBandProtocolConfiguration = 64,

		ConfigurationOptionNotInstalled = 65,

		UnsupportedMultipleBandsScanning = 66,

		InputPowerTooHighForRadio   = 0x80,

		Reserved4                   = 129,

		HwNotConfigured             = 130,

		HwNotCalibrated             = 131,

		InvalidParameterCode2       = 132,

		NoGpsTimeAlignment          = 133,

		Reserved5                   = 134,

		MessageTruncated            = 135,

		NoPilotWithHeader           = 136,

		InvalidGpsMessageChecksum   = 137,

		InputValueAdjusted          = 138,

		TemperatureNotAvailable     = 139,

		/// <summary>
		/// Scanner is in GPS holdover mode.
		/// </summary>
		GpsHoldoverGpsSignalLostScannerIsInGpsHoldoverMode = 142,

		NoSyncTimeAlignmentSynchronizationWithSyncChannelInProgressOrLost = 143,

		/// <summary>
		/// Scanner did not complete bootup.
		/// </summary>
		ScannerDidNotCompleteBootup = 145,

		// The spectrum analysis data message's names (they stood nowhere): a finished query carries its results, as do the
		// output message types between the two bounds. Guesses: the query's done status is the normal one, the output
		// message types lie above the scanner's status codes.
		QUERY_COMMAND_DONE = Normal,
		OUTMASGTYPE_START = 0x100,
		OUTMASGTYPE_END = 0x200,
		// Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
		Success = 513,
		Ok = 514,
		ACCEPTED = 515,
		Stopped = 516,
		Idle = 517,
	}
}
