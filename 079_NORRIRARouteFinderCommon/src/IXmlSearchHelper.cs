namespace NORRIRA.RouteFinder.Common
{
    using System;
    using System.Collections.Generic;

    using Ionic.Zip;

    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Interface for a XmlSearchHelper. which are used for
    /// helpfunctions for searching in xml-files.
    /// </summary>
    public interface IXmlSearchHelper : ISearchHelper
    {
        /// <summary>
        /// Determines if the specified file contain the specified identities.
        /// </summary>
        /// <param name="zipfile">The zipfile to search in.</param>
        /// <param name="modelIdentities">The model identities.</param>
        /// <returns>
        /// True if the specified file contain the specified identities; otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipfile" /> must not be <c>null</c>.
        /// <paramref name="modelIdentities" /> must not be <c>null</c>.
        /// </exception>
        bool ContainsModelIdentities(ZipFile zipfile, IEnumerable<Identity> modelIdentities);

        /// <summary>
        /// Determines if the specified file contain the specified service identities.
        /// </summary>
        /// <param name="zipfile">The zipfile to search in.</param>
        /// <param name="serviceIdentities">The service identities.</param>
        /// <param name="onlyWithError">If true then the specified service identities, must command with an error.</param>
        /// <returns>
        /// True if the specified file contain the specified service identities; otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipfile" /> must not be <c>null</c>.
        /// <paramref name="serviceIdentities" /> must not be <c>null</c>.
        /// </exception>
        bool ContainsServiceIdentities(ZipFile zipfile, IEnumerable<ServiceIdentity> serviceIdentities, bool onlyWithError = false);

        /// <summary>
        /// Determines if the specified file contain the specified probe identity.
        /// </summary>
        /// <param name="zipfile">The zipfile to search in.</param>
        /// <param name="probeIdenties">The probe identies.</param>
        /// <returns>
        /// True if the specified file contain the specified probe identity; otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipfile" /> must not be <c>null</c>.
        /// </exception>
        bool ContainsProbeIdentity(ZipFile zipfile, IEnumerable<ProbeIdentity> probeIdenties);

        /// <summary>
        /// Determines if the specified file contain the specified probe version.
        /// </summary>
        /// <param name="zipfile">The zipfile to search in.</param>
        /// <param name="probeVersion">The probe version.</param>
        /// <returns>
        /// True if the specified file contain the specified probe version; otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipfile" /> must not be <c>null</c>.
        /// </exception>
        bool ContainsProbeVersion(ZipFile zipfile, Version probeVersion);

        /// <summary>
        /// Determines if the specified file contain the specified error cause identities.
        /// </summary>
        /// <param name="zipFile">The zipfile to search in.</param>
        /// <param name="errorCauseIdentities">The error cause identities.</param>
        /// <returns>
        /// True if the specified file contain the specified error cause identities, otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipFile"/> must not be <c>null</c>.
        /// <paramref name="errorCauseIdentities"/> must not be <c>null</c>.
        /// </exception>
        bool ContainsErrorCauseIdentities(ZipFile zipFile, IEnumerable<ErrorCauseIdentity> errorCauseIdentities);

        /// <summary>
        /// Determines if the specified file start time and stop time are within the specified range.
        /// </summary>
        /// <param name="zipFile">The zipfile to search in.</param>
        /// <param name="startTime">The start time to use when checking.</param>
        /// <param name="stopTime">The start time to use when checking.</param>
        /// <param name="ignoreTime">if set to <c>true</c> [ignore time].</param>
        /// <returns>
        /// True if the specified file start time and stop time is between the specified range; otherwise false.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipFile"/> must not be <c>null</c>.
        /// </exception>
        bool IsBetweenDateTime(ZipFile zipFile, DateTime startTime, DateTime stopTime, bool ignoreTime = true);

        /// <summary>
        /// Preprocesses the file (e.g. get start time, stop time and tags).
        /// </summary>
        /// <param name="zipFile">The zip file to preprocess.</param>
        /// <param name="trpInfo">The TRP info.</param>
        /// <exception cref="NorriraException">A unexpected error was encountered while preprocessing</exception>
        void PreprocessFile(ZipFile zipFile, TrpInfo trpInfo);

        /// <summary>
        /// Determines if the specified file contain the specified tags.
        /// </summary>
        /// <param name="zipFile">The zip file to use when searching.</param>
        /// <param name="tags">The tags to search for.</param>
        /// <param name="stringComparison">The string comparison type to use when comparing.</param>
        /// <param name="matchWholeWord">
        /// If <c>true</c> only exact matches is considered.
        /// </param>
        /// <returns>
        /// <c>true</c> if one of the specified tags exist in the specified file; otherwise <c>false</c>.
        /// </returns>
        /// <exception cref="ArgumentIsNullException">
        /// <paramref name="zipFile"/> must not be <c>null</c>.
        /// <paramref name="tags"/> must not be <c>null</c>.
        /// </exception>
        bool ContainsTags(ZipFile zipFile, IEnumerable<string> tags, StringComparison stringComparison, bool matchWholeWord);

        /// <summary>
        /// Determines if the specified file contain the specified equipment label.
        /// </summary>
        /// <param name="zipFile">The zip file to use when searching.</param>
        /// <param name="equipmentLabel">The equipment label.</param>
        /// <returns>
        /// <c>true</c> if the specified equipment label is contained within the file; otherwise <c>false</c>.
        /// </returns>
        bool ContainsEquipmentLabel(ZipFile zipFile, string equipmentLabel);

        /// <summary>
        /// Determines if the specified file contain the specified IMEI.
        /// </summary>
        /// <param name="zipFile">The zip file to use when searching.</param>
        /// <param name="imei">The IMEI.</param>
        /// <returns>
        /// <c>true</c> if the specified IMEI is contained within the file; otherwise <c>false</c>.
        /// </returns>
        bool ContainsImei(ZipFile zipFile, string imei);

        /// <summary>
        /// Determines if the specified file contain the specified IMSI.
        /// </summary>
        /// <param name="zipFile">The zip file to use when searching.</param>
        /// <param name="imsi">The IMSI.</param>
        /// <returns>
        /// <c>true</c> if the specified IMSI is contained within the file; otherwise <c>false</c>.
        /// </returns>
        bool ContainsImsi(ZipFile zipFile, string imsi);

        /// <summary>
        /// Determines if the specified file contain the specified route identity.
        /// </summary>
        /// <param name="zipFile">The zip file to search in.</param>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// <c>true</c> if the specified route identity is contained within the file; otherwise <c>false</c>.
        /// </returns>
        bool ContainsRouteIdentity(ZipFile zipFile, string identity);
    }
}
