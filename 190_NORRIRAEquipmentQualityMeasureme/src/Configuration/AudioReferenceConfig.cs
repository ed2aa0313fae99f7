/*
 * Loads an XML audio reference configuration, checking it against an embedded XSD while
 * deserializing it, and answers queries for reference audio file paths and sync pattern entries.
 * Each public query first maps a device model identity to an audio set id, falling back to
 * "Default", and then filters that set's entries by algorithm, sample rate and usage, comparing
 * them with the upper-case text of the requested enum values. The constructor sets the loaded
 * model and the configuration file's directory once, and later calls only read them. Returned file
 * paths join that directory with each entry's file name. Load collects schema and deserialization
 * failures and throws one OperationFailedException after reading finishes.
 */
namespace NORRIRA.Equipment.QualityMeasurement.Configuration
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;

    using NORRIRA.Business;
    using NORRIRA.Core;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.QualityMeasurement.Configuration.AudioReference;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The audio reference config class.
    /// </summary>
    internal class AudioReferenceConfig :
        IAudioReferenceConfig
    {
        #region Fields

        /// <summary>
        /// The audio reference.
        /// </summary>
        private readonly AudioReference.AudioReference audioReference;

        /// <summary>
        /// The audio reference path.
        /// </summary>
        private readonly string audioReferencePath;

        /// <summary>
        /// The reference file type text.
        /// </summary>
        private readonly Dictionary<AudioReferenceFileType, string> referenceFileTypeText = new Dictionary
                                                                                                 <
                                                                                                     AudioReferenceFileType,
                                                                                                     string>()
                                                                                                 {
                                                                                                     {
                                                                                                         AudioReferenceFileType
                                                                                                         .Play, QualityMeasurement
                                                                                                         .Configuration
                                                                                                         .AudioReferenceFileType
                                                                                                         .Play.ToString().ToUpperInvariant
                                                                                                         ()
                                                                                                     }, {
                                                                                                            AudioReferenceFileType
                                                                                                            .Mos, QualityMeasurement
                                                                                                            .Configuration
                                                                                                            .AudioReferenceFileType
                                                                                                            .Mos.ToString().ToUpperInvariant
                                                                                                            ()
                                                                                                        }, {
                                                                                                               AudioReferenceFileType
                                                                                                               .Sync1, QualityMeasurement
                                                                                                               .Configuration
                                                                                                               .AudioReferenceFileType
                                                                                                               .Sync1.ToString().ToUpperInvariant
                                                                                                               ()
                                                                                                           }, {
                                                                                                                  AudioReferenceFileType
                                                                                                                  .Sync2, QualityMeasurement
                                                                                                                  .Configuration
                                                                                                                  .AudioReferenceFileType
                                                                                                                  .Sync2.ToString().ToUpperInvariant
                                                                                                                  ()
                                                                                                              }
                                                                                                 };

        /// <summary>
        /// The algorithm to text.
        /// </summary>
        private readonly Dictionary<MosAlgorithmType, string> algorithmToText = new Dictionary<MosAlgorithmType, string>()
                                                                                    {
                                                                                        {
                                                                                            MosAlgorithmType.PESQ,
                                                                                            MosAlgorithmType.PESQ.ToString()
                                                                                            .ToUpperInvariant()
                                                                                        },
                                                                                        {
                                                                                            MosAlgorithmType.PSQMPlus,
                                                                                            MosAlgorithmType.PESQ
                                                                                            .ToString().ToUpperInvariant()
                                                                                        },
                                                                                        {
                                                                                            MosAlgorithmType.PESQLC,
                                                                                            MosAlgorithmType.PESQLC
                                                                                            .ToString().Replace('_', '-')
                                                                                            .ToUpperInvariant()
                                                                                        },
                                                                                        {
                                                                                            MosAlgorithmType.PESQWB,
                                                                                            MosAlgorithmType.PESQLC
                                                                                            .ToString().Replace('_', '-')
                                                                                            .ToUpperInvariant()
                                                                                        }
                                                                                    };

        /// <summary>
        /// The sample rate to text.
        /// </summary>
        private readonly Dictionary<SampleRate, string> sampleRateToText = new Dictionary<SampleRate, string>()
                                                                               {
                                                                                   {
                                                                                       SampleRate._48_kHz,
                                                                                       SampleRate._48_kHz.ToString()
                                                                                       .ToUpperInvariant()
                                                                                   },
                                                                                   {
                                                                                       SampleRate._16_kHz,
                                                                                       SampleRate._16_kHz.ToString()
                                                                                       .ToUpperInvariant()
                                                                                   },
                                                                                   {
                                                                                       SampleRate._8_kHz,
                                                                                       SampleRate._8_kHz.ToString()
                                                                                       .ToUpperInvariant()
                                                                                   },
                                                                                   {
                                                                                       SampleRate.Unknown,
                                                                                       SampleRate.Unknown.ToString()
                                                                                       .ToUpperInvariant()
                                                                                   }
                                                                               };

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioReferenceConfig"/> class.
        /// </summary>
        /// <param name="filename">
        /// The filename.
        /// </param>
        public AudioReferenceConfig(string filename)
        {
            // The directory is taken so that returned paths are relative to the configuration
            // file's own folder rather than the working directory; any exception from Load leaves
            // the constructor, so no instance is created without a model.
            this.audioReferencePath = Path.GetDirectoryName(filename);
            // Load either returns the deserialized model or throws; both fields are readonly, so
            // the model is never reloaded or replaced for the life of the object.
            this.audioReference = Load(filename);
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The get reference files.
        /// </summary>
        /// <param name="algorithm">
        ///     The algorithm.
        /// </param>
        /// <param name="sampleRate">
        ///     The sample rate.
        /// </param>
        /// <param name="referenceFileType">
        ///     The reference file type.
        /// </param>
        /// <param name="modelIdentity">
        ///     The model identity.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/>.
        /// </returns>
        public IEnumerable<string> GetReferenceFiles(
            MosAlgorithmType algorithm,
            SampleRate sampleRate,
            AudioReferenceFileType referenceFileType,
            Identity modelIdentity = default(Identity))
        {
            // The null test comes first, so ToString is never called on a missing identity; the
            // identity text is compared with each device source's model identity ignoring case,
            // and the first match in document order supplies the set id. With no identity or no
            // match, DefaultIfEmpty yields "Default"; if no set carries that id, the lookup below
            // returns an empty result.
            string audioSetId = this.audioReference.DeviceAudioSources.Where(deviceAudioSource => 
                    null != modelIdentity &&
                    deviceAudioSource.ModelIdentity.Equals(modelIdentity.ToString(), StringComparison.OrdinalIgnoreCase))
                    .Select(deviceAudioSource => deviceAudioSource.AudioSetId).DefaultIfEmpty("Default").FirstOrDefault();

            Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "Not found modelIdentity({0}), use default AudioSet.", audioSetId);

            // Delegates to the private overload that takes the resolved set id string.
            return this.GetReferenceFiles(algorithm, sampleRate, referenceFileType, audioSetId);
        }

        /// <summary>
        /// The get reference file.
        /// </summary>
        /// <param name="algorithm">
        /// The algorithm.
        /// </param>
        /// <param name="sampleRate">
        /// The sample rate.
        /// </param>
        /// <param name="referenceFileType">
        /// The reference file type.
        /// </param>
        /// <param name="index">
        /// The index.
        /// </param>
        /// <param name="modelIdentity">
        /// The model Identity.
        /// </param>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public string GetReferenceFile(
            MosAlgorithmType algorithm,
            SampleRate sampleRate,
            AudioReferenceFileType referenceFileType,
            int index,
            Identity modelIdentity = default(Identity))
        {
            // The whole filtered list is built on each call and then indexed in the order the
            // files appear in the set; ElementAtOrDefault returns null instead of throwing for an
            // index that is negative or past the last match, so two matching files and index 2
            // give null.
            return this.GetReferenceFiles(algorithm, sampleRate, referenceFileType, modelIdentity).ElementAtOrDefault(index);
        }

        /// <summary>
        /// Get sync pattern information
        /// </summary>
        /// <param name="algorithm">
        /// The algorithm.
        /// </param>
        /// <param name="referenceFileType">
        /// The reference File Type.
        /// </param>
        /// <param name="modelIdentity">
        /// The model Identity.
        /// </param>
        /// <returns>
        /// Sync pattern information.
        /// </returns>
        public IEnumerable<SyncPatternInfo> GetSyncPatternInfo(
            MosAlgorithmType algorithm,
            AudioReferenceFileType referenceFileType,
            Identity modelIdentity = default(Identity))
        {
            // Same identity-to-set resolution as in GetReferenceFiles, written out again here, so
            // a change to the fallback rule has to be made in both places.
            string audioSetId = this.audioReference.DeviceAudioSources.Where(
                    deviceAudioSource => 
                        null != modelIdentity &&
                        deviceAudioSource.ModelIdentity.Equals(modelIdentity.ToString(), StringComparison.OrdinalIgnoreCase)).Select(
                    deviceAudioSource => deviceAudioSource.AudioSetId).DefaultIfEmpty("Default").FirstOrDefault();

            Tracer.Write(TraceCategory.General, TraceEventType.Verbose, "Not found modelIdentity({0}), use default AudioSet.", audioSetId);

            // Sample rate plays no part in sync pattern selection; only algorithm and usage filter
            // the entries.
            return this.GetSyncPatternInfo(algorithm, referenceFileType, audioSetId);
        }

        #endregion

        #region Methods

        /// <summary>
        /// The get reference files.
        /// </summary>
        /// <param name="algorithm">
        /// The algorithm.
        /// </param>
        /// <param name="sampleRate">
        /// The sample rate.
        /// </param>
        /// <param name="referenceFileType">
        /// The reference file type.
        /// </param>
        /// <param name="audioSetId">
        /// The audio Set Id.
        /// </param>
        /// <returns>
        /// The <see cref="IEnumerable{T}"/>.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// invalid algorithm type.
        /// </exception>
        private IEnumerable<string> GetReferenceFiles(
            MosAlgorithmType algorithm,
            SampleRate sampleRate,
            AudioReferenceFileType referenceFileType,
            string audioSetId)
        {
            // The set id is compared with ==, which is ordinal and case-sensitive, unlike the
            // case-insensitive model identity match; the first set with that id is used and later
            // duplicates are ignored. FirstOrDefault gives null when no set matches or when the
            // matching set has no file list.
            List<AudioFile> list = this.audioReference.AudioSets.Where(audioSet => audioSet.AudioSetId == audioSetId).Select(
                audioSet => audioSet.AudioFiles).FirstOrDefault();

            var files = new List<string>();

            // A missing set or file list yields an empty list rather than an error.
            if (list != null)
            {
                foreach (AudioFile file in list)
                {
                    // The conversions to text run inside the loop, so an enum value missing from
                    // its table raises ArgumentException only when the set holds at least one
                    // file. Because && short-circuits, the sample rate is converted only for files
                    // whose algorithm matched, and the file type only after the frequency matched
                    // too. Example: PESQ, _8_kHz and Mos against a file with Algorithm "pesq",
                    // Frequency "_8_khz" and Usage "Play;Mos" passes all three tests, since the
                    // first two compare ignoring case and MOS is one of the usage entries.
                    if (Match(this.ToText(algorithm), file.Algorithm) && Match(this.ToText(sampleRate), file.Frequency)
                        && Contains(this.ToText(referenceFileType), file.Usage))
                    {
                        // The path is joined by plain concatenation with the platform separator,
                        // and FileName is used as written, so a name with subfolders stays
                        // relative to the configuration directory; output keeps the file order of
                        // the set.
                        files.Add(this.audioReferencePath + Path.DirectorySeparatorChar + file.FileName);
                    }
                }
            }

            // The result is a fully built list, so callers can enumerate it more than once without
            // repeating the search.
            return files;
        }

        /// <summary>
        /// Check if the list contains the value
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="list">
        /// The list.
        /// </param>
        /// <returns>
        /// True if matched.
        /// </returns>
        private static bool Contains(string value, string list)
        {
            // Usage is upper-cased and split on ';' with empty entries dropped, so "Play;;Mos;"
            // gives PLAY and MOS; entries are not trimmed, so "Play; Mos" yields " MOS", which
            // does not equal MOS.
            string[] array = list.ToUpperInvariant().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

            // The array test is an exact ordinal comparison, so both sides are upper-cased first
            // to make it case-insensitive.
            bool contains = array.Contains(value.ToUpperInvariant());

            return contains;
        }

        /// <summary>
        /// The match.
        /// </summary>
        /// <param name="left">
        /// The left.
        /// </param>
        /// <param name="right">
        /// The right.
        /// </param>
        /// <returns>
        /// True if matched.
        /// </returns>
        private static bool Match(string left, string right)
        {
            // An ordinal case-insensitive comparison, so "pesq" matches "PESQ" with no
            // culture-specific folding; two nulls compare as equal, while a null and a string do
            // not.
            bool match = String.Compare(left, right, StringComparison.OrdinalIgnoreCase) == 0;

            return match;
        }

        /// <summary>
        /// The to text.
        /// </summary>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <param name="mapping">
        /// The mapping.
        /// </param>
        /// <typeparam name="T">
        /// The algorithm type.
        /// </typeparam>
        /// <returns>
        /// The algorithm text.
        /// </returns>
        /// <exception cref="ArgumentException">
        /// invalid algorithm type
        /// </exception>
        private static string ToText<T>(T value, Dictionary<T, string> mapping)
        {
            string algorithmText;
            // The three lookup tables map enum values to their upper-case names; a value that is
            // absent from its table falls through to the exception.
            if (mapping.TryGetValue(value, out algorithmText))
            {
                return algorithmText;
            }

            // The message includes the value itself, so the unmapped enum member appears in the
            // error; the exception is raised from inside the filtering loops, so it appears only
            // when a set has entries to compare.
            throw new ArgumentException(
                string.Format(CultureInfo.InvariantCulture, "invalid value type - but got {0}", value));
        }

        /// <summary>
        /// The to text.
        /// </summary>
        /// <param name="mosAlgoritm">
        /// The mos algoritm.
        /// </param>
        /// <returns>
        /// The algorithm text.
        /// </returns>
        private string ToText(MosAlgorithmType mosAlgoritm)
        {
            // Looks up the algorithm's text in algorithmToText; the result is compared, ignoring
            // case, with each entry's Algorithm value.
            return ToText(mosAlgoritm, this.algorithmToText);
        }

        /// <summary>
        /// The to text.
        /// </summary>
        /// <param name="sampleRate">
        /// The sample rate.
        /// </param>
        /// <returns>
        /// The algorithm text.
        /// </returns>
        private string ToText(SampleRate sampleRate)
        {
            // The sample rate texts are the enum names themselves, such as _48_KHZ, so an entry's
            // Frequency must spell the enum name, in any case, to match; Unknown is mapped too and
            // matches only a Frequency equal to "Unknown" ignoring case.
            return ToText(sampleRate, this.sampleRateToText);
        }

        /// <summary>
        /// The to text.
        /// </summary>
        /// <param name="referenceFileType">
        /// The reference file type.
        /// </param>
        /// <returns>
        /// The algorithm text.
        /// </returns>
        private string ToText(AudioReferenceFileType referenceFileType)
        {
            // The file type texts are PLAY, MOS, SYNC1 and SYNC2, and each has to appear as an
            // entry in a semicolon-separated Usage list.
            return ToText(referenceFileType, this.referenceFileTypeText);
        }

        #endregion

        /// <summary>
        /// Get sync pattern information
        /// </summary>
        /// <param name="algorithm">
        /// The algorithm.
        /// </param>
        /// <param name="referenceFileType">
        /// The reference File Type.
        /// </param>
        /// <param name="audioSetId">
        /// The audio Set Id.
        /// </param>
        /// <returns>
        /// Sync pattern information.
        /// </returns>
        private IEnumerable<SyncPatternInfo> GetSyncPatternInfo(
            MosAlgorithmType algorithm,
            AudioReferenceFileType referenceFileType,
            string audioSetId)
        {
            // Same set lookup as for audio files, but it reads the set's SyncPatternInfo list; a
            // missing set, or a set without that list, gives an empty result.
            List<SyncPatternInfo> list =
                this.audioReference.AudioSets.Where(audioSet => audioSet.AudioSetId == audioSetId).Select(
                    audioSet => audioSet.SyncPatternInfo).FirstOrDefault();

            var syncPatternInfoes = new List<SyncPatternInfo>();

            if (list != null)
            {
                foreach (SyncPatternInfo syncPatternInfo in list)
                {
                    // The algorithm is converted first and && short-circuits, so the file type
                    // text is looked up only for entries whose algorithm matches; matching entries
                    // keep their document order.
                    if (Match(this.ToText(algorithm), syncPatternInfo.Algorithm)
                        && Contains(this.ToText(referenceFileType), syncPatternInfo.Usage))
                    {
                        syncPatternInfoes.Add(syncPatternInfo);
                    }
                }
            }

            return syncPatternInfoes;
        }

        /// <summary>
        /// The load.
        /// </summary>
        /// <param name="filename">
        /// The filename.
        /// </param>
        /// <returns>
        /// The <see cref="AudioReference.AudioReference"/>.
        /// </returns>
        /// <exception cref="OperationFailedException">
        /// audio reference configuration file validation failed
        /// </exception>
        private static AudioReference.AudioReference Load(string filename)
        {
            // File.OpenRead is outside the try, so a missing or unreadable file raises its own I/O
            // exception rather than an OperationFailedException; the schema is read from the Xsd
            // string that the model class carries.
            using (Stream stream = File.OpenRead(filename))
            using (XmlReader schemaReader = XmlReader.Create(new StringReader(AudioReference.AudioReference.Xsd)))
            {
                var schemas = new XmlSchemaSet();
                // The embedded schema is added under the configuration's namespace URI, so that
                // the validating reader applies it to elements in that namespace.
                schemas.Add("http://www.ascom.com/NORRIRA/NORRIRA.Equipment.QualityMeasurement", schemaReader);

                // CloseInput is false because the outer using owns the file stream and disposes
                // it; validation happens while the serializer reads through this reader, not in a
                // separate pass.
                var settings = new XmlReaderSettings { ValidationType = ValidationType.Schema, CloseInput = false, Schemas = schemas };

                AudioReference.AudioReference audioReference = null;
                // valid and exception are captured by the handler lambda and by the catch block,
                // and are read after reading ends to decide whether to discard the result and what
                // to throw.
                bool valid = true;
                Exception exception = null;

                // Because a handler is attached, schema problems are reported here instead of
                // being thrown by the reader, so reading and deserialization carry on after an
                // error.
                settings.ValidationEventHandler += (sender, e) =>
                    {
                        // The line and position come from the schema exception attached to the
                        // event.
                        var message = string.Format(
                            CultureInfo.InvariantCulture,
                            "Audio reference configuration file ({0}) not valid at line {1} position {2}: {3}",
                            filename,
                            e.Exception.LineNumber,
                            e.Exception.LinePosition,
                            e.Exception.Message);

                        TraceEventType type = TraceEventType.Warning;

                        // Only errors make the file invalid; warnings are traced and otherwise
                        // ignored.
                        if (XmlSeverityType.Error == e.Severity)
                        {
                            type = TraceEventType.Error;

                            valid = false;

                            // Errors are not traced here, and each error replaces the exception
                            // recorded before it, so with several errors only the last one is
                            // thrown after reading.
                            exception = new OperationFailedException(message);
                        }
                        else
                        {
                            // Only warnings reach the trace, and type is always Warning in this
                            // branch.
                            Tracer.Write(TraceCategory.General, type, message);
                        }
                    };

                try
                {
                    // Exceptions other than InvalidOperationException leave the method straight
                    // from here, skipping the reporting below while the finally block still runs.
                    using (XmlReader reader = XmlReader.Create(stream, settings))
                    {
                        XmlSerializer deserializer =
                            new XmlSerializer(typeof(AudioReference.AudioReference));

                        // XmlSerializer reports malformed XML and value conversion failures as an
                        // InvalidOperationException wrapping the cause, which the catch below
                        // turns into a readable message.
                        audioReference = (AudioReference.AudioReference)deserializer.Deserialize(reader);
                    }
                }
                catch (InvalidOperationException e)
                {
                    // The message starts with the file name and then lists every nested message,
                    // outermost first and one per line, so a serializer error wrapping a parser
                    // exception shows the serializer's position text followed by the parser's own
                    // message.
                    var sb = new StringBuilder();
                    sb.Append("'audioReference' configuration file (");
                    sb.Append(filename);
                    sb.Append(") not valid: ");

                    Exception inner = e;

                    while (inner.InnerException != null)
                    {
                        sb.AppendLine(inner.Message);
                        inner = inner.InnerException;
                    }

                    sb.AppendLine(inner.Message);

                    // This replaces any schema error recorded earlier and keeps the serializer
                    // exception as the inner exception.
                    exception = new OperationFailedException(sb.ToString(), e);

                    valid = false;
                }
                finally
                {
                    // An invalid file never yields a partly deserialized model, because the result
                    // is cleared whenever validation or deserialization failed.
                    if (!valid)
                    {
                        audioReference = null;
                    }
                }

                // The error is thrown only after deserialization has finished; the using blocks
                // then dispose the stream and the schema reader as control leaves the method.
                if (exception != null)
                {
                    throw exception;
                }

                // Reached only when no error was recorded, so the returned model passed schema
                // validation, with warnings at most.
                return audioReference;
            }
        }
    }
}
