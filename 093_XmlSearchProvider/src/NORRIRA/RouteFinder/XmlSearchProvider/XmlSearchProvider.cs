/*
 * Answers search questions about a zipped measurement package by reading entries under the
 * FileInformation folder as ASCII text and taking the characters between a start marker and an end
 * marker. Each check first picks entries by path prefix, optional sub-folder text and file-name
 * suffix through GetZipEntries. It then either compares the extracted values with search terms or
 * returns them to the caller. GetStartAndTryGetStop drives every scan: each call resumes from the
 * previous end marker, so one entry can yield several values. No state is kept between calls, and
 * each check rereads the entries it needs.
 */
namespace NORRIRA.RouteFinder.XmlSearchProvider
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text;
    using Ionic.Zip;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.RouteFinder.Common;
    using Ionic.Zlib;
    using Ionic.Crc;

    /// <summary>
    /// Implements both search interfaces by plain text matching rather than an XML parser; markers
    /// are ordinary strings found case-insensitively, so any occurrence in the entry text counts.
    /// </summary>
    public class XmlSearchProvider : IXmlSearchHelper, ISearchHelper
    {
        /// <summary>
        /// Only its first character is used, as the split character for the tag list in
        /// PreprocessFile.
        /// </summary>
        private const string Separator = ";";

        public bool ContainsModelIdentities(ZipFile zipfile, IEnumerable<Identity> modelIdentities)
        {
            return GetModelIdentityFromZip(zipfile, modelIdentities);
        }

        public bool ContainsServiceIdentities(ZipFile zipfile, IEnumerable<ServiceIdentity> serviceIdentities, bool onlyWithError = false)
        {
            return GetServiceIdentityFromZip(zipfile, serviceIdentities, onlyWithError);
        }

        public bool ContainsProbeIdentity(ZipFile zipfile, IEnumerable<ProbeIdentity> probeIdenties)
        {
            return GetProbeIdentityFromZip(zipfile, probeIdenties);
        }

        public bool ContainsProbeVersion(ZipFile zipfile, Version probeVersion)
        {
            return GetProbeVersionFromZip(zipfile, probeVersion);
        }

        public bool ContainsErrorCauseIdentities(ZipFile zipFile, IEnumerable<ErrorCauseIdentity> errorCauseIdentities)
        {
            return GetErrorCauseIdentitiesFromZip(zipFile, errorCauseIdentities);
        }

        public bool ContainsTags(ZipFile zipFile, IEnumerable<string> tags, StringComparison stringComparison, bool matchWholeWord)
        {
            return GetTags(zipFile, tags, stringComparison, matchWholeWord);
        }

        public bool ContainsEquipmentLabel(ZipFile zipFile, string equipmentLabel)
        {
            return GetEquipmentLabelFromZip(zipFile, equipmentLabel);
        }

        /// <summary>
        /// Returns true only when the file's whole measurement span lies inside the given range,
        /// bounds inclusive; a file missing either StartTime or StopTime yields false.
        /// </summary>
        public bool IsBetweenDateTime(ZipFile zipFile, DateTime startTime, DateTime stopTime, bool ignoreTime = true)
        {
            bool isBetweenDateTime = false;

            // FirstOrDefault takes the value from the first matching entry; it is null when no
            // entry matches and empty when that entry lacks the markers.
            string startDateValue = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "StartTime").FirstOrDefault();
            string endDateValue = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "StopTime").FirstOrDefault();
            var timeZoneName = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "TimeZone").FirstOrDefault();

            if (!string.IsNullOrEmpty(timeZoneName))
            {
                // Keeps only the text after the phrase "standard time" and uses it as the system
                // time-zone id.
                timeZoneName = timeZoneName.Substring(timeZoneName.IndexOf("standard time", StringComparison.OrdinalIgnoreCase) + "standard time".Length);
            }

            // Without a zone the times are treated as UTC; an id the system does not know makes
            // FindSystemTimeZoneById throw, and nothing in this method catches it.
            TimeZoneInfo timeZone = string.IsNullOrEmpty(timeZoneName) ? TimeZoneInfo.Utc : TimeZoneInfo.FindSystemTimeZoneById(timeZoneName);

            if (!string.IsNullOrEmpty(endDateValue) && !string.IsNullOrEmpty(startDateValue))
            {
                // AdjustToUniversal converts a time that carries an offset to UTC before UtcTime
                // pairs it with the file's zone.
                var startTimeFile =
                    new UtcTime(
                        DateTime.Parse(startDateValue, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal),
                        timeZone);
                var stopTimeFile =
                    new UtcTime(DateTime.Parse(endDateValue, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal), timeZone);

                if (!ignoreTime)
                {
                    isBetweenDateTime = (startTimeFile.ConvertedTime >= startTime && stopTimeFile.ConvertedTime <= stopTime);
                }
                else
                {
                    // Compares calendar days only: a file running 08:00 to 17:00 on one day
                    // matches a range from 12:00 to 12:00 on that same day, which the exact
                    // comparison above would reject.
                    isBetweenDateTime = startTimeFile.ConvertedTime.Date >= startTime.Date && stopTimeFile.ConvertedTime.Date <= stopTime.Date;
                }
            }

            return isBetweenDateTime;
        }

        public void PreprocessFile(ZipFile zipFile, TrpInfo trpInfo)
        {
            // Any exception from parsing, zone lookup or reading is swallowed; properties assigned
            // before the failure keep their new values and the rest stay untouched.
            try
            {
                string startDateValue = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "StartTime").FirstOrDefault();
                string endDateValue = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "StopTime").FirstOrDefault();
                var timeZoneName = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Measurement", "TimeZone").FirstOrDefault();

                if (!string.IsNullOrEmpty(timeZoneName))
                {
                    timeZoneName = timeZoneName.Substring(timeZoneName.IndexOf("standard time", StringComparison.OrdinalIgnoreCase) + "standard time".Length);
                }

                TimeZoneInfo timeZone = string.IsNullOrEmpty(timeZoneName) ? TimeZoneInfo.Utc : TimeZoneInfo.FindSystemTimeZoneById(timeZoneName);

                // A missing start becomes DateTime.MinValue and a missing stop DateTime.MaxValue,
                // so an open end stretches the span as far as possible.
                trpInfo.StartTime =
                    string.IsNullOrEmpty(startDateValue)
                        ? DateTime.MinValue
                        : new UtcTime(DateTime.Parse(startDateValue, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal), timeZone).ConvertedTime;
                trpInfo.StopTime =
                    string.IsNullOrEmpty(endDateValue)
                        ? DateTime.MaxValue
                        : new UtcTime(DateTime.Parse(endDateValue, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.AdjustToUniversal), timeZone).ConvertedTime;

                // Clamps an inverted span to zero length, e.g. start 10:00 and stop 09:00 both end
                // up at 10:00.
                if (trpInfo.StopTime < trpInfo.StartTime)
                {
                    trpInfo.StopTime = trpInfo.StartTime;
                }

                // Tags are one semicolon-separated string, e.g. "a;b" gives { "a", "b" }; when the
                // value is absent or empty, the existing Tags value is left in place.
                string tags = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "User", "Tag").FirstOrDefault();
                if (!string.IsNullOrEmpty(tags))
                {
                    trpInfo.Tags = tags.Split(new char[] { XmlSearchProvider.Separator[0] });
                }
            }
            catch
            {
            }
        }

        public bool ContainsImei(ZipFile zipFile, string imei)
        {
            // Matches when any selected entry's IMEI text contains the given value as a
            // case-insensitive substring, so a partial number also matches.
            var value = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Equipment", "IMEI");

            bool isValue = value.Any(search => search.IndexOf(imei, StringComparison.OrdinalIgnoreCase) != -1);

            return isValue;
        }

        public bool ContainsImsi(ZipFile zipFile, string imsi)
        {
            // Same substring rule as ContainsImei, applied to the IMSI value.
            var value = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Equipment", "IMSI");

            bool isValue = value.Any(search => search.IndexOf(imsi, StringComparison.OrdinalIgnoreCase) != -1);

            return isValue;
        }

        public bool ContainsRouteIdentity(ZipFile zipFile, string identity)
        {
            // Uses the word-based comparison with the last flag false, so the identity only has to
            // appear inside one space-separated word of the RouteIdentity text.
            return IsValueInZipFile(zipFile, "FileInformation", string.Empty, "MeasurementSettings", "Project", "RouteIdentity", new List<string>() { identity }, StringComparison.OrdinalIgnoreCase, false);
        }

        /// <summary>
        /// Check if the service identity is in the zip files
        /// </summary>
        /// <param name="zipfile">the zip file</param>
        /// <param name="serviceIdentities">the service identities</param>
        /// <param name="onlyWithError">has the service been unsuccessfull</param>
        /// <returns>if the service if the zip file</returns>
        private static bool GetServiceIdentityFromZip(ZipFile zipfile, IEnumerable<ServiceIdentity> serviceIdentities, bool onlyWithError = false)
        {
            // With the flag set, each identity is checked on its own because the text required
            // after the end marker differs per identity.
            if (onlyWithError)
            {
                var serviceContained = false;

                foreach (ServiceIdentity serviceIdentity in serviceIdentities)
                {
                    // The identity's string form must appear directly after the end marker, while
                    // its numeric value is what is compared between the markers.
                    string fullServicePath = string.Format(CultureInfo.InvariantCulture, "{0}", serviceIdentity);
                    int identity = (int)serviceIdentity;
                    string serviceIdentityAsString = identity.ToString(CultureInfo.InvariantCulture);
                    // The |= keeps checking every identity after a hit; the result is true if any
                    // one matched.
                    serviceContained |= IsValueInZipFile(zipfile, "FileInformation", "Tag", "MeasurementSettings", "Project", "Service", new List<string>() { serviceIdentityAsString }, fullServicePath);
                }

                return serviceContained;
            }

            // Without the flag, one scan accepts a value equal to any of the identity numbers,
            // with nothing required after the marker.
            var identities = serviceIdentities.Select(serviceIdentity => ((int)serviceIdentity).ToString(CultureInfo.InvariantCulture)).ToList();
            return IsValueInZipFile(zipfile, "FileInformation", "Tag", "MeasurementSettings", "Project", "Service", identities, string.Empty);
        }

        /// <summary>
        /// Check if the service error cause identityis in the zip files
        /// </summary>
        /// <param name="zipFile">the zip file</param>
        /// <param name="errorCauseIdentities">the error cause identities</param>
        /// <returns>if the service if the zip file</returns>
        private static bool GetErrorCauseIdentitiesFromZip(ZipFile zipFile, IEnumerable<ErrorCauseIdentity> errorCauseIdentities)
        {
            // The text between the Project and ErrorCause markers must equal one of the identity
            // numbers, ignoring case.
            var errorIdentities = errorCauseIdentities.Select(errorIdentity => ((int)errorIdentity).ToString(CultureInfo.InvariantCulture)).ToList();
            return IsValueInZipFile(zipFile, "FileInformation", "Tag", "MeasurementSettings", "Project", "ErrorCause", errorIdentities, string.Empty);
        }

        /// <summary>
        /// Check if the model identityis in the zip files
        /// </summary>
        /// <param name="zipfile">the zip file</param>
        /// <param name="modelIdentities">model identites</param>
        /// <returns>if the model if the zip file</returns>
        private static bool GetModelIdentityFromZip(ZipFile zipfile, IEnumerable<Identity> modelIdentities)
        {
            // The text between the markers must equal a Guid's default string form apart from
            // case, so surrounding whitespace prevents a match.
            var modelIdentitiesString = modelIdentities.Select(modelIdentity => modelIdentity.Guid.ToString()).ToList();
            return IsValueInZipFile(zipfile, "FileInformation", "MeasurementSettings", "Measurement", "SensorName", modelIdentitiesString);
        }

        /// <summary>
        /// Check if the probe identityis in the zip files
        /// </summary>
        /// <param name="zipfile">the zip file</param>
        /// <param name="probeIdenties">probe identities</param>
        /// <returns>if the probe if the zip file</returns>
        private static bool GetProbeIdentityFromZip(ZipFile zipfile, IEnumerable<ProbeIdentity> probeIdenties)
        {
            bool match = false;

            // Numeric DeviceType values are tried first; only if none matches are the identities'
            // string forms compared with DeviceName.
            var identities = probeIdenties.Select(probeIdentity => ((int)probeIdentity).ToString(CultureInfo.InvariantCulture)).ToList();
            match = IsValueInZipFile(zipfile, "FileInformation", "MeasurementSettings", "Equipment", "DeviceType", identities);

            if (!match)
            {
                var identities2 = probeIdenties.Select(probeIdentity => probeIdentity.ToString()).ToList();
                match = IsValueInZipFile(zipfile, "FileInformation", "MeasurementSettings", "Equipment", "DeviceName", identities2);
            }

            return match;
        }

        /// <summary>
        /// Check if the probe version is in the zip files
        /// </summary>
        /// <param name="zipfile">the zip file</param>
        /// <param name="probeVersion">probe version</param>
        /// <returns>if the version if the zip file</returns>
        private static bool GetProbeVersionFromZip(ZipFile zipfile, Version probeVersion)
        {
            // Starts true and ANDs in each checked component, so every component that is checked
            // must match its own entry value.
            bool match = true;
            // Version reports -1 for unspecified components; e.g. new Version(3, 1) checks
            // VersionMajor "3" and VersionMinor "1" and skips the Revision check. The Build
            // component is never compared.
            if (probeVersion.Major >= 0)
            {
                match &= IsValueInZipFile(
                    zipfile,
                    "FileInformation",
                    "MeasurementSettings",
                    "Equipment",
                    "VersionMajor",
                    new List<string>() { probeVersion.Major.ToString(CultureInfo.InvariantCulture) });
            }

            if (probeVersion.Minor >= 0)
            {
                match &= IsValueInZipFile(
                    zipfile,
                    "FileInformation",
                    "MeasurementSettings",
                    "Equipment",
                    "VersionMinor",
                    new List<string>() { probeVersion.Minor.ToString(CultureInfo.InvariantCulture) });
            }

            if (probeVersion.Revision >= 0)
            {
                // Revision is compared with the VersionSub value.
                match &= IsValueInZipFile(
                    zipfile,
                    "FileInformation",
                    "MeasurementSettings",
                    "Equipment",
                    "VersionSub",
                    new List<string>() { probeVersion.Revision.ToString(CultureInfo.InvariantCulture) });
            }

            return match;
        }

        private static bool GetTags(ZipFile zipFile, IEnumerable<string> tags, StringComparison stringComparison, bool matchWholeWord)
        {
            // Every requested tag must appear in the Tag text, as a whole word when matchWholeWord
            // is set, otherwise as part of a word.
            var value = IsValueInZipFile(zipFile, "FileInformation", string.Empty, "MeasurementSettings", "User", "Tag", tags, stringComparison, matchWholeWord);

            return value;
        }

        private static bool GetEquipmentLabelFromZip(ZipFile zipFile, string equipmentLabelSearchFor)
        {
            var value = GetValueInZipFile(zipFile, "FileInformation", "MeasurementSettings", "Equipment", "EquipmentLabel");

            // Case-insensitive substring match against each selected entry's EquipmentLabel value.
            bool isValue = value.Any(search => search.IndexOf(equipmentLabelSearchFor, StringComparison.OrdinalIgnoreCase) != -1);

            return isValue;
        }

        /// <summary>
        /// Same as the longer overload with an empty sub-folder, which disables that filter.
        /// </summary>
        private static bool IsValueInZipFile(ZipFile zipfile, string folder, string entryFileName, string startTag, string endTag, IEnumerable<string> searchFor)
        {
            return IsValueInZipFile(zipfile, folder, string.Empty, entryFileName, startTag, endTag, searchFor);
        }

        /// <summary>
        /// Exact-match search: true when any selected entry has a value between the markers equal
        /// to one of searchFor, ignoring case, optionally followed directly by
        /// extraSearchAfterEndTag.
        /// </summary>
        private static bool IsValueInZipFile(
            ZipFile zipfile,
            string folder,
            string subFolder,
            string entryFileName,
            string startTag,
            string endTag,
            IEnumerable<string> searchFor,
            string extraSearchAfterEndTag = "")
        {
            IEnumerable<ZipEntry> files = GetZipEntries(zipfile, folder, subFolder, entryFileName);
            return files.Any(file => IsValueInZipEntry(startTag, endTag, searchFor, extraSearchAfterEndTag, file));
        }

        /// <summary>
        /// Word-based search: true when any selected entry has one value holding all of searchFor;
        /// matchCase is forwarded as the whole-word switch of IsValueInString.
        /// </summary>
        private static bool IsValueInZipFile(
            ZipFile zipfile,
            string folder,
            string subFolder,
            string entryFileName,
            string startTag,
            string endTag,
            IEnumerable<string> searchFor,
            StringComparison stringComparison,
            bool matchCase)
        {
            IEnumerable<ZipEntry> files = GetZipEntries(zipfile, folder, subFolder, entryFileName);
            return files.Any(file => IsValueInZipEntry(startTag, endTag, searchFor, file, stringComparison, matchCase));
        }

        private static bool IsValueInZipEntry(string startTag, string endTag, IEnumerable<string> searchFor, ZipEntry file, StringComparison stringComparison, bool matchCase)
        {
            bool isValueInEntry = false;

            string xmlTxt = GetXmlText(file);
            
            int start = 0, stop = 0;
            // Each pass resumes from the previous end marker, so every marker pair in the entry is
            // tried until one matches.
            while (stop != -1)
            {
                start = GetStartAndTryGetStop(startTag, endTag, xmlTxt, ref stop);
                // Stops on an absent start marker (start -1), an absent end marker (stop -1), or
                // an end marker right after the start one; an empty value ends the scan rather
                // than being skipped.
                if (start <= 0 || stop <= 0 || (stop - start) <= 0)
                {
                    break;
                }

                string value = xmlTxt.Substring(start, stop - start);

                // Reuses searchFor when it already is a list, otherwise copies it on every pass.
                IList<string> searchForList = searchFor as IList<string> ?? searchFor.ToList();
                isValueInEntry = IsValueInString(searchForList, value, stringComparison, matchCase);
                if (isValueInEntry)
                {
                    break;
                }
            }

            return isValueInEntry;
         }

        /// <summary>
        /// Requires every search term to be found in some word of value; e.g. value "red blue" with
        /// terms { "re", "blu" } matches as substrings but not as whole words. An empty term list
        /// matches any value, since All over nothing is true.
        /// </summary>
        private static bool IsValueInString(IEnumerable<string> searchFor, string value, StringComparison stringComparison, bool wholeWord)
        {
            // Only spaces separate words; tabs and line breaks stay inside words.
            List<string> tags = new List<string>(value.Split(new[] { " " }, StringSplitOptions.RemoveEmptyEntries));

            if (!wholeWord)
            {
                return searchFor.All(search => tags.Any(tag => tag.IndexOf(search, stringComparison) != -1));
            }

            return searchFor.All(search => tags.Any(tag => tag.Equals(search, stringComparison)));
        }

        /// <summary>
        /// Exact-value variant of the scan; the stop position is handed on so the text after the
        /// end marker can be checked.
        /// </summary>
        private static bool IsValueInZipEntry(string startTag, string endTag, IEnumerable<string> searchFor, string extraSearchAfterEndTag, ZipEntry file)
        {
            bool isValueInEntry = false;

            string xmlTxt = GetXmlText(file);

            int start = 0, stop = 0;
            while (stop != -1)
            {
                start = GetStartAndTryGetStop(startTag, endTag, xmlTxt, ref stop);

                if (start <= 0 || stop <= 0 || (stop - start) <= 0)
                {
                    break;
                }

                string value = xmlTxt.Substring(start, stop - start);
                // Values are compared one marker pair at a time, and the first match ends the
                // scan.
                isValueInEntry = IsValueInString(endTag, searchFor, extraSearchAfterEndTag, value, stop, xmlTxt);

                if (isValueInEntry)
                {
                    break;
                }
            }

            return isValueInEntry;
        }

        private static IEnumerable<string> GetValueInZipFile(ZipFile zipfile, string folder, string entryFileName, string startTag, string endTag)
        {
            return GetValueInZipFile(zipfile, folder, string.Empty, entryFileName, startTag, endTag);
        }

        private static IEnumerable<string> GetValueInZipFile(ZipFile zipfile, string folder, string subFolder, string entryFileName, string startTag, string endTag)
        {
            IEnumerable<ZipEntry> files = GetZipEntries(zipfile, folder, subFolder, entryFileName);
            // ToList reads every selected entry at once, giving one value per entry in entry
            // order.
            return files.Select(file => GetValueInZipEntry(startTag, endTag, file)).ToList();
        }

        /// <summary>
        /// Returns the value of the last marker pair in the entry, or an empty string when none is
        /// found, because each pass overwrites value.
        /// </summary>
        private static string GetValueInZipEntry(string startTag, string endTag, ZipEntry file)
        {
            string value = string.Empty;

            string xmlText = GetXmlText(file);

            int start = 0, stop = 0;

            while (stop != -1)
            {
                start = GetStartAndTryGetStop(startTag, endTag, xmlText, ref stop);
                if (start <= 0 || stop <= 0 || (stop - start) <= 0)
                {
                    break;
                }

                value = xmlText.Substring(start, stop - start);
            }

            return value;
        }

        /// <summary>
        /// Keeps entries whose path starts with folder and ends with entryFileName, both ignoring
        /// case; subFolder, when given, must occur anywhere in the path and is matched with case.
        /// </summary>
        private static IEnumerable<ZipEntry> GetZipEntries(ZipFile zipfile, string folder, string subFolder, string entryFileName)
        {
            IEnumerable<ZipEntry> files;

            // The query is lazy, so the filters run again each time the result is enumerated.
            files = zipfile.Entries.Where(entry => entry.FileName.StartsWith(folder, StringComparison.OrdinalIgnoreCase));

            if (!string.IsNullOrEmpty(subFolder))
            {
                files = files.Where(entry => entry.FileName.Contains(subFolder));
            }

            files = files.Where(entry => entry.FileName.EndsWith(entryFileName, StringComparison.OrdinalIgnoreCase));

            return files;
        }
       
        /// <summary>
        /// Looks for startTag from index stop onward, returns the index just past it, and sets stop
        /// to the next endTag after that; with no startTag it returns -1 and leaves stop as it was.
        /// E.g. in "&lt;a&gt;x&lt;/a&gt;" with markers "&lt;a&gt;" and "&lt;/a&gt;", start becomes
        /// 3 and stop 4, giving value "x".
        /// </summary>
        private static int GetStartAndTryGetStop(string startTag, string endTag, string xmlText, ref int stop)
        {
            int start = xmlText.IndexOf(startTag, stop, StringComparison.OrdinalIgnoreCase);

            // The loop body runs at most once, so it acts as a guarded if.
            while (start != -1)
            {
                start += startTag.Length;
                // A start marker at the very end of the text leaves nothing to read, so stop is
                // set to -1 to end the caller's loop.
                if (start >= xmlText.Length)
                {
                    stop = -1;
                    break;
                }

                stop = xmlText.IndexOf(endTag, start, StringComparison.OrdinalIgnoreCase);
                break;
            }

            return start;
        }

        /// <summary>
        /// Reads the whole entry into memory and decodes it as ASCII, so bytes above 127 become '?'
        /// and cannot match non-ASCII search text.
        /// </summary>
        private static string GetXmlText(ZipEntry file)
        {
            string xmlTxt;
            using (CrcCalculatorStream stream = file.OpenReader())
            {
                byte[] data = new byte[stream.Length];

                stream.Read(data, 0, (int)stream.Length);

                xmlTxt = Encoding.ASCII.GetString(data);
            }

            return xmlTxt;
        }

        /// <summary>
        /// The value must equal a search term as a whole, ignoring case; a non-empty extra text
        /// must then begin at the character right after the end marker.
        /// </summary>
        private static bool IsValueInString(string endTag, IEnumerable<string> searchFor, string extraSearchAfterEndTag, string value, int stop, string xmlText)
        {
            bool isValueInEntry = false;

            if (searchFor.Any(search => string.Compare(search, value, StringComparison.OrdinalIgnoreCase) == 0))
            {
                int tagLocation = 0;

                if (string.IsNullOrEmpty(extraSearchAfterEndTag))
                {
                    isValueInEntry = true;
                }
                else
                {
                    // E.g. with the end marker "Service" found at stop 40, tagLocation is 47.
                    tagLocation = stop + endTag.Length;

                    if (tagLocation < xmlText.Length)
                    {
                        // The count argument equals the extra text's length, so only a match
                        // starting exactly at tagLocation is found.
                        if (xmlText.IndexOf(extraSearchAfterEndTag, tagLocation, extraSearchAfterEndTag.Length, StringComparison.OrdinalIgnoreCase) != -1)
                        {
                            isValueInEntry = true;
                        }
                    }
                }
            }

            return isValueInEntry;
        }
    }
}
