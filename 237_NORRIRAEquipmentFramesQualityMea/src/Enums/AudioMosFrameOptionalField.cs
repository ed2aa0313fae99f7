/*
 * Gives byte-sized codes 1 to 11 to named optional fields, with None as 0 meaning no field.
 */
namespace NORRIRA.Equipment.Frames.QualityMeasurement.Enums
{
    internal enum AudioMosFrameOptionalField : byte
    {
        CallDirection = 11,
        CurrentSyncStatus = 7,
        Delay = 1,
        DelayJitter = 5,
        LastSyncStatus = 6,
        MaxContinuousMutingPercentage = 4,
        MaxLevel = 8,
        /// <summary>
        /// Zero is the enum's default value, so an unset field reads as None.
        /// </summary>
        None = 0,
        SpeechPathDelay = 9,
        SyncPlayResult = 10,
        VoiceActivity = 3,
        Volume = 2
    }
}
