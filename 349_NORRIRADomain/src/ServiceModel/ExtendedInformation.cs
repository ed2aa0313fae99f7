namespace NORRIRA.Domain.ServiceModel
{
    /// <summary>
    /// Kinds of extended information.
    /// </summary>
    public enum ExtendedInformation
    {
        /// <summary>
        /// Version of the on-device measurement package.
        /// </summary>
        OdmApkVersion = 0,
        /// <summary>
        /// The on-device measurement package file is missing.
        /// </summary>
        OdmApkFileMissing = 1
    }
}
