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
        OdmApkFileMissing = 1,

        /// <summary>
        /// Information given as XML text (the on-device driver (036) tells of an obsolete APK by it; guess: a value of its own).
        /// </summary>
        XmlInformation = 2
    }
}
