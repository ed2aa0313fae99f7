namespace NORRIRA.IdentityRepository
{
    /// <summary>
    ///     The error cause identity category.
    /// </summary>
    public enum ErrorCauseIdentityCategory
    {
        /// <summary>
        ///     The reserved error causes.
        /// </summary>
        Unknown = 0,

        /// <summary>
        ///     The general error causes.
        /// </summary>
        General = 1,

        /// <summary>
        ///     The equipment error causes.
        /// </summary>
        Equipment = 2,

        /// <summary>
        ///     The data error causes.
        /// </summary>
        Data = 3,

        /// <summary>
        ///     The device control error causes.
        /// </summary>
        DeviceControl = 4,

        /// <summary>
        ///     The scan error causes.
        /// </summary>
        Scan = 5,

        /// <summary>
        ///     The voice/video error causes.
        /// </summary>
        VoiceVideo = 6,

        /// <summary>
        ///     The utility services error causes.
        /// </summary>
        UtilityServices = 7,

        /// <summary>
        ///     The Multipath Transport Sequence Identity (MTSI) error causes
        /// </summary>
        Mtsi = 8,
    }
}
