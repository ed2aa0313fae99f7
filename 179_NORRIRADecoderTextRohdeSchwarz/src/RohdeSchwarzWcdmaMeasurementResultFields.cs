namespace NORRIRA.Decoder.Text.RohdeSchwarz
{
    /// <summary>
    /// The field labels of the WCDMA measurement result's formatter (the other half of the partial class, which stood
    /// nowhere). Written from the formatter: a label is the name of the member it shows, as the other Rohde and Schwarz
    /// formatters label their fields; a label that a unit follows opens the parenthesis that <see cref="UnitSuffix"/>
    /// closes (a guess).
    /// </summary>
    public static partial class RohdeSchwarzWcdmaMeasurementResult
    {
        internal const string AttenuationModeField = "AttenuationMode";
        internal const string AttenuationReasonField = "AttenuationReason";
        internal const string AveragePSyncCirFieldName = "AveragePSyncCir  (";
        internal const string BchCellIdentificationField = "BchCellIdentification";
        internal const string CellIdentityField = "CellIdentity";
        internal const string CodePowerValuesCountField = "CodePowerValuesCount";
        internal const string DeviceTimeFieldName = "DeviceTime";
        internal const string DopplerShiftField = "DopplerShift  (";
        internal const string EstimatedTimeBaseCorrectionField = "EstimatedTimeBaseCorrection";
        internal const string ExtendedScramblingCode = "ExtendedScramblingCode";
        internal const string InBandPowerField = "InBandPower  (";
        internal const string IndicatorField = "Indicator";
        internal const string InterferenceSignalCodePowerField = "InterferenceSignalCodePower  (";
        internal const string MobileCountryCodeField = "MobileCountryCode";
        internal const string MobileNetworkCodeField = "MobileNetworkCode";
        internal const string OptionalAttenuationField = "Attenuation";
        internal const string OptionalSchPowerValuesField = "SchPowerValues";
        internal const string PCPichCirValueField = "PCPichCir";
        internal const string PCPichCirValuesField = "PCPichCirValues";
        internal const string PSchCodePowerField = "PSchCodePower  (";
        internal const string PeakPowerField = "PeakPower  (";
        internal const string PeaksField = "Peaks";
        internal const string RawCodePowerValueField = "RawCodePowerValue  (";
        internal const string RawCodePowerValuesField = "RawCodePowerValues";
        internal const string ReceivedSignalCodePowerField = "ReceivedSignalCodePower  (";
        internal const string ReceivedSignalTimeDriftField = "ReceivedSignalTimeDrift";
        internal const string ReceiverTemperatureField = "ReceiverTemperature";
        internal const string RootMeanSquareDelayField = "RootMeanSquareDelay";
        internal const string SSchCodePowerField = "SSchCodePower  (";
        internal const string SchPowerValuesField = "SchPowerValues";
        internal const string ScramblingCodeField = "ScramblingCode";
        internal const string StandardDeviationReceivedSignalTimeDriftField = "StandardDeviationReceivedSignalTimeDrift";
        internal const string TimeBaseSynchronizationField = "TimeBaseSynchronization";
        internal const string TimeBaseSynchronizationModeField = "TimeBaseSynchronizationMode";
        internal const string TimeDelayChannelImpulseResponseSamplesField = "TimeDelayChannelImpulseResponseSamples";
        internal const string TimeDelayInCirSamplesField = "TimeDelayInCirSamples";
        internal const string TimestampFieldName = "Timestamp";
        internal const string TimestampOfLastChangeField = "TimestampOfLastChange";
        internal const string UarfcnFieldName = "Uarfcn";
        internal const string UnitSuffix = ")";
    }
}
