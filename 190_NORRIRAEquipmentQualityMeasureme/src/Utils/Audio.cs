namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.Configuration;
    using NORRIRA.Core.Trace;
    using NORRIRA.Equipment.Frames.QualityMeasurement.Enums;
    using NORRIRA.Equipment.QualityMeasurement.Common.AudioSync;
    using NORRIRA.Equipment.QualityMeasurement.Configuration;
    using NORRIRA.Equipment.QualityMeasurement.Configuration.AudioReference;
    using NORRIRA.IdentityRepository;
    using NORRIRA.MosCalculator.Common;

    /// <summary>
    /// Provides information about the audio files used for speech based quality measurements.
    /// </summary>
    public sealed class Audio
    {
        /// <summary>
        /// Resource files with playing and mos and sync and patterns for PESQ/POLQA.
        /// </summary>
        private readonly string audioReferencesPath;

        /// <summary>
        /// The instance of configuration of audio reference files.
        /// </summary>
        private readonly AudioReferenceConfig audioReferenceConfig;

        /// <summary>
        /// Stores a mapping from algorithm-sampleRate tuples to file reader functions.
        /// The file reader functions map a configuration section to an enumeration of the filenames
        /// of the to-be-played files.
        /// </summary>
        private static readonly Dictionary<Tuple<MosAlgorithmType, SampleRate>, Func<string, QualityMeasurementConfigurationSection, IEnumerable<string>>> PlayFileTable;

        /// <summary>
        /// Stores a mapping from algorithms to sorted lists of sample rates, ordered by preference for playing.
        /// </summary>
        private static readonly Dictionary<MosAlgorithmType, List<SampleRate>> SampleRatesForPlayInOrder;

        /// <summary>
        /// Stores a mapping from algorithms to the sample rates of their MOS files.
        /// </summary>
        private static readonly Dictionary<MosAlgorithmType, SampleRate> SampleRatesForMos;

        /// <summary>
        /// The QualityMeasurement configuration section.
        /// </summary>
        private readonly QualityMeasurementConfigurationSection configuration;

        /// <summary>
        /// Stores the maximum reference audio length for each combination of algorithm and rate.
        /// </summary>
        private readonly Dictionary<Tuple<MosAlgorithmType, SampleRate>, int> maxPlayFileLengths;

        /// <summary>
        /// Handles concurrency around the singleton initialization.
        /// </summary>
        private readonly object syncObject;
        /// <summary>
        /// The one and only instance of the Audio class.
        /// </summary>
        private static readonly Audio OneAndOnlyInstance;

        /// <summary>
        /// A value indicating whether Audio has been properly initialized.
        /// </summary>
        private bool initialized;

        /// <summary>
        /// Initializes static members of the <see cref="Audio"/> class.
        /// </summary>
        static Audio()
        {
            OneAndOnlyInstance = new Audio();

            Dictionary<Tuple<MosAlgorithmType, SampleRate>, Func<string, QualityMeasurementConfigurationSection, IEnumerable<string>>> temp = new Dictionary
                <Tuple<MosAlgorithmType, SampleRate>, Func<string, QualityMeasurementConfigurationSection, IEnumerable<string>>>();
            
            temp.Add(Tuple.Create(MosAlgorithmType.DirectCalculated, SampleRate.Nb), (p, c) => CreateReferencePaths(
                p,
                c.PESQ8kPlayFile1,
                c.PESQ8kPlayFile2,
                c.PESQ8kPlayFile3,
                c.PESQ8kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.Pesq, SampleRate.Nb), (p, c) => CreateReferencePaths(
                p,
                c.PESQ8kPlayFile1,
                c.PESQ8kPlayFile2,
                c.PESQ8kPlayFile3,
                c.PESQ8kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.DirectCalculated, SampleRate.Wb), (p, c) => CreateReferencePaths(
                p,
                c.PESQ16kPlayFile1,
                c.PESQ16kPlayFile2,
                c.PESQ16kPlayFile3,
                c.PESQ16kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.Pesq, SampleRate.Wb), (p, c) => CreateReferencePaths(
                p,
                c.PESQ16kPlayFile1,
                c.PESQ16kPlayFile2,
                c.PESQ16kPlayFile3,
                c.PESQ16kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.PolqaNative, SampleRate.Wb), (p, c) => CreateReferencePaths(
                p,
                c.POLQA16kPlayFile1,
                c.POLQA16kPlayFile2,
                c.POLQA16kPlayFile3,
                c.POLQA16kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.Polqa, SampleRate.Wb), (p, c) => CreateReferencePaths(
                p,
                c.POLQA16kPlayFile1,
                c.POLQA16kPlayFile2,
                c.POLQA16kPlayFile3,
                c.POLQA16kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.DirectCalculated, SampleRate.SwbWide), (p, c) => CreateReferencePaths(
                p,
                c.PESQ44kPlayFile1,
                c.PESQ44kPlayFile2,
                c.PESQ44kPlayFile3,
                c.PESQ44kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.Pesq, SampleRate.SwbWide), (p, c) => CreateReferencePaths(
                p,
                c.PESQ44kPlayFile1,
                c.PESQ44kPlayFile2,
                c.PESQ44kPlayFile3,
                c.PESQ44kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.PolqaNative, SampleRate.SwbWide), (p, c) => CreateReferencePaths(
                p,
                c.POLQA44kPlayFile1,
                c.POLQA44kPlayFile2,
                c.POLQA44kPlayFile3,
                c.POLQA44kPlayFile4));

            temp.Add(Tuple.Create(MosAlgorithmType.Polqa, SampleRate.SwbWide), (p, c) => CreateReferencePaths(
                p,
                c.POLQA44kPlayFile1,
                c.POLQA44kPlayFile2,
                c.POLQA44kPlayFile3,
                c.POLQA44kPlayFile4));

            PlayFileTable = temp;

            var temp3 = new Dictionary<MosAlgorithmType, List<SampleRate>>();
            temp3.Add(MosAlgorithmType.DirectCalculated, new List<SampleRate> { SampleRate.Wb, SampleRate.Nb, SampleRate.SwbWide });
            temp3.Add(MosAlgorithmType.Pesq, new List<SampleRate> { SampleRate.Wb, SampleRate.Nb, SampleRate.SwbWide });
            temp3.Add(MosAlgorithmType.PolqaNative, new List<SampleRate> { SampleRate.Wb, SampleRate.Nb, SampleRate.SwbWide });
            temp3.Add(MosAlgorithmType.Polqa, new List<SampleRate> { SampleRate.Wb, SampleRate.SwbWide, SampleRate.Nb });

            SampleRatesForPlayInOrder = temp3;

            var temp6 = new Dictionary<MosAlgorithmType, SampleRate>();
            temp6.Add(MosAlgorithmType.Pesq, SampleRate.Wb);
            temp6.Add(MosAlgorithmType.PolqaNative, SampleRate.Nb);
            temp6.Add(MosAlgorithmType.Polqa, SampleRate.SwbLow);

            SampleRatesForMos = temp6;
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="Audio"/> class from being created.
        /// </summary>
        private Audio()
        {
            this.maxPlayFileLengths = new Dictionary<Tuple<MosAlgorithmType, SampleRate>, int>();
            this.syncObject = new object();

            this.audioReferencesPath = FileLocator.Instance.AudioReferencesPath;
            string configPath = this.audioReferencesPath + @"\AudioReferenceConfig.xml";
            try
            {
                this.audioReferenceConfig = new AudioReferenceConfig(configPath);
            }
            catch (Exception ex)
            {
                Tracer.Write(TraceCategory.Settings, TraceEventType.Error, "Cannot read AudioReferenceConfig file: {0}\r\nException {1}", configPath, ex);
            }

            this.configuration = QualityMeasurementConfigurationSection.CreateConfigurationSection();
        }

        /// <summary>
        /// Gets the one and only instance of the Audio class.
        /// </summary>
        public static Audio Instance
        {
            get
            {
                lock (OneAndOnlyInstance.syncObject)
                {
                    if (!OneAndOnlyInstance.Initialized)
                    {
                        OneAndOnlyInstance.Initialize();
                    }
                }

                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Gets a value indicating whether Audio has been properly initialized.
        /// </summary>
        private bool Initialized
        {
            /*
             * Note: Do not lock around setter/getter! For performance reasons, locking must be done outside the setter/getter by locking OneAndOnlyInstance.syncObject
             */
            get
            {
                return this.initialized;
            }

            set
            {
                this.initialized = value;
            }
        }

        /// <summary>
        /// Provides the file name of the MOS reference audio for the specified algorithm and sampling rate.
        /// </summary>
        /// <param name="algorithm">The algorithm for which to retrieve the reference name.</param>
        /// <param name="sampleRate">The sample rate for which to retrieve the reference name.</param>
        /// <param name="index">Index of the audio file within all files considered as a whole.</param>
        /// <param name="modelIdentity">Specifies that you are only interested in getting a file for a certain model.</param>
        /// <returns>The file name of the MOS reference file for the given algorithm and sampling rate.</returns>
        /// <exception cref="ArgumentException">Thrown if the specified sample rate is not supported by the specified algorithm.</exception>
        public string GetMosReference(MosAlgorithmType algorithm, SampleRate sampleRate, int index, Identity modelIdentity = default(Identity))
        {
            string filename = this.GetMosReferenceFile(algorithm, sampleRate, index, modelIdentity);
            if (filename != null)
            {
                return filename;
            }

            throw new ArgumentException(
                string.Format(CultureInfo.InvariantCulture, "The algorithm '{0}' does not support the sample rate '{1}' for file type '{2}' with index '{3}'.", algorithm, sampleRate, AudioReferenceFileType.Mos, index));
        }

        /// <summary>
        /// Provides a code for algorithm that require/prefer playing and analyzing a file containing several sample rates such as POLQA or PESQ.
        /// </summary>
        /// <param name="algorithm">Type of algorithm.</param>
        /// <returns>Code of recommended sample rates.</returns>
        public static IEnumerable<SampleRate> GetRecommendedSampleRates(MosAlgorithmType algorithm)
        {
            List<SampleRate> sampleRates;
            if (!SampleRatesForPlayInOrder.TryGetValue(algorithm, out sampleRates))
            {
                return new List<SampleRate>();
            }

            return sampleRates;
        }

        /// <summary>
        /// Provides a list containing the name, patterns and delay levels of all audio sync samples.
        /// </summary>
        /// <param name="algorithm">The algorithm for which the sync sentences are intended.</param>
        /// <param name="sampleRate">The sample rate for which the sync sentences are intended.</param>
        /// <param name="modelIdentity">The specific model identity for which the sync sentences are intended.</param>
        /// <returns>The file names, patterns and delay levels of all audio sync samples.</returns>
        public IEnumerable<SentenceAudioAndSyncInformation> GetSyncSentencesInfoWithAudio(MosAlgorithmType algorithm, SampleRate sampleRate, Identity modelIdentity = default(Identity))
        {
            foreach (SentenceSyncInformation syncSentenceInformation in this.GetSentenceSyncInformation(algorithm, sampleRate, modelIdentity))
            {
                using (FileStream fileStream = File.Open(syncSentenceInformation.Name, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    var wavReader = new WaveReader(fileStream);

                    if (wavReader.NumberOfChannels != 1 || wavReader.BitsPerSample != 16)
                    {
                        continue;
                    }

                    int[] rawdata = wavReader.Data[0];
                    var data = new short[rawdata.Length];
                    for (int i = 0; i < data.Length; i++)
                    {
                        data[i] = (short)rawdata[i];
                    }

                    var sentenceAudioAndSyncInformation = new SentenceAudioAndSyncInformation(
                                                    syncSentenceInformation.Index,
                                                    syncSentenceInformation.Name,
                                                    new AudioFrame(wavReader.SampleRate, data),
                                                    syncSentenceInformation.PatternStartLayer1,
                                                    syncSentenceInformation.PatternStartLayer2,
                                                    syncSentenceInformation.PatternStartLayer3);

                    yield return sentenceAudioAndSyncInformation;
                }
            }
        }

        /// <summary>
        /// Provides all files for playing into the handset for the given algorithm. This will strongly depend on the given algorithm and can be the
        /// files in a single container set (e.g. just for PESQ), or multiple sets (for POLQA 16k, 44k, etc.)
        /// </summary>
        /// <param name="algorithm">The algorithm for which to retrieve the files to play.</param>
        /// <param name="sampleRate">The optional sample rate of the audio files to play.</param>
        /// <returns>An enumeration of all playing files for the given algorithm and sample rate.</returns>
        public IEnumerable<string> PlayFiles(MosAlgorithmType algorithm, SampleRate? sampleRate = null)
        {
            SampleRate theSampleRate = GetSampleRate(algorithm, sampleRate, AudioReferenceFileType.Play);
            return this.audioReferenceConfig.GetReferenceFiles(algorithm, theSampleRate, AudioReferenceFileType.Play);
        }

        /// <summary>
        /// Provides the maximum length in milliseconds of the longest file for a specific algorithm (and sampling rate in case of POLQA).
        /// </summary>
        /// <param name="algorithm">The current algorithm.</param>
        /// <param name="sampleRate">An optional sample rate to denote the wanted rate's length in case of POLQA.</param>
        /// <returns>The length in milliseconds of the longest file for the given algorithm and sampling rate.</returns>
        public int MaxPlayFileLength(MosAlgorithmType algorithm, SampleRate? sampleRate = null)
        {
            var maxFileLength = 0;
            SampleRate theSampleRate = GetSampleRate(algorithm, sampleRate, AudioReferenceFileType.Play);
            if (!maxPlayFileLengths.TryGetValue(Tuple.Create(algorithm, theSampleRate), out maxFileLength))
            {
                Tracer.Write(TraceCategory.Settings, TraceEventType.Error, "Maximum play file length could not be found for {0} {1}.", algorithm.ToString(), theSampleRate.StringValue());
            }

            return maxFileLength;
        }

        /// <summary>
        /// Initializes this instance of the Audio class.
        /// </summary>
        private void Initialize()
        {
            if (!Directory.Exists(this.audioReferencesPath))
            {
                TraceWithoutBreak(TraceEventType.Critical, "The audio reference directory '{0}' does not exist.", this.audioReferencesPath);
                return;
            }

            try
            {
                this.CalculateMaxPlayFileLengths();
                this.Initialized = true;
            }
            catch
            {
                TraceWithoutBreak(TraceEventType.Error, "Could not load audio information. Root path may have been incorrect. Root must be sub-folder of QoE root.");
            }
        }

        /// <summary>
        /// A simple method that traces the message to the trace log as an error, but will not break the 
        /// debugger.
        /// </summary>
        /// <param name="eventType">The event type to be reported</param>
        /// <param name="message">The message to display</param>
        /// <param name="messageArgs">Optional argument used by <see cref="string.Format(string, object[])"/></param>
        private static void TraceWithoutBreak(TraceEventType eventType, string message, params object[] messageArgs)
        {
            string argMessage = string.Format(CultureInfo.InvariantCulture, message, messageArgs);
            TraceWithoutBreak(eventType, argMessage);
        }

        /// <summary>
        /// A simple method that traces the message to the trace log as an error, but will not break the 
        /// debugger.
        /// </summary>
        /// <param name="eventType">The event type to be reported.</param>
        /// <param name="message">The message to display.</param>
        private static void TraceWithoutBreak(TraceEventType eventType, string message)
        {
            bool currentBreakState = BaseTraceListener.BreakAtError;
            BaseTraceListener.BreakAtError = false;
            Tracer.Write(TraceCategory.Settings, eventType, message);
            BaseTraceListener.BreakAtError = currentBreakState;
        }

        /// <summary>
        /// Gets the MOS reference file.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="index">Index of the MOS file within all such files.</param>
        /// <param name="modelIdentity">The model identity.</param>
        /// <returns>A file name of the given file reference type if such a type exists for the given algorithm and sample rate; otherwise 'null'.</returns>
        private string GetMosReferenceFile(MosAlgorithmType algorithm, SampleRate sampleRate, int index, Identity modelIdentity)
        {
            var filename = this.audioReferenceConfig.GetReferenceFile(algorithm, GetSampleRate(algorithm, sampleRate, AudioReferenceFileType.Mos), AudioReferenceFileType.Mos, index, modelIdentity);
            if (filename == null)
            {
                Tracer.Write(TraceCategory.Settings, TraceEventType.Warning, "No Mos files found for algorithm: {0} and sample rate: {1}, searching alternatives...", algorithm.ToString(), sampleRate.StringValue());
                filename = this.audioReferenceConfig.GetReferenceFile(algorithm, GetSampleRate(algorithm, sampleRate, AudioReferenceFileType.Mos), AudioReferenceFileType.Mos, index);
            }

            Tracer.Write(TraceCategory.Settings, TraceEventType.Warning, "GetMosReferenceFile resulted in file name: {0}.", filename);
            return filename;
        }

        /// <summary>
        /// Provides a list containing the name, patterns and delay levels of all audio sync samples.
        /// </summary>
        /// <param name="algorithm">The algorithm for which the sync sentences are intended.</param>
        /// <param name="sampleRate">The sample rate for which the sync sentences are intended.</param>
        /// <param name="audioReferenceFileType">Signifies whether a Sync1 or Sync2 type is required.</param>
        /// <param name="modelIdentity">The specific model identity for which the sync sentences are intended.</param>
        /// <returns>The file names, patterns and delay levels of all audio sync samples.</returns>
        /// <exception cref="ArgumentException">If the specified input results in no sentences being available.</exception>
        private IEnumerable<SentenceSyncInformation> GetSentenceSyncInformation(MosAlgorithmType algorithm, SampleRate sampleRate, AudioReferenceFileType audioReferenceFileType, Identity modelIdentity)
        {
            IEnumerable<string> files = this.GetSyncReferenceFiles(algorithm, sampleRate, audioReferenceFileType, modelIdentity);

            if (!files.Any())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "No sync files were found for algorithm '{0}' and sample rate '{1}' for '{2}'.", algorithm, sampleRate, audioReferenceFileType));
            }

            IEnumerable<SyncPatternInfo> syncInfos = this.GetSyncPatternInfos(algorithm, audioReferenceFileType, modelIdentity);

            if (!syncInfos.Any())
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "No SyncPatternInfo was found for algorithm '{0}' for '{1}'.", algorithm, audioReferenceFileType));
            }

            int i = 0;
            IEnumerable<SentenceSyncInformation> sentences = files.Zip(syncInfos, (file, syncInfo) => new SentenceSyncInformation(i++, file, syncInfo.L1Value, syncInfo.L2Value, syncInfo.L3Value));

            return sentences;
        }

        /// <summary>
        /// Gets the sync reference files.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <param name="sampleRate">The sample rate.</param>
        /// <param name="audioReferenceFileType">Type of the audio reference file.</param>
        /// <param name="modelIdentity">The model identity.</param>
        /// <returns>An enumerable collection of file names.</returns>
        private IEnumerable<string> GetSyncReferenceFiles(MosAlgorithmType algorithm, SampleRate sampleRate, AudioReferenceFileType audioReferenceFileType, Identity modelIdentity)
        {
            IEnumerable<string> referenceFiles = this.audioReferenceConfig.GetReferenceFiles(algorithm, sampleRate, audioReferenceFileType, modelIdentity);

            if (!referenceFiles.Any())
            {
                Tracer.Write(TraceCategory.Settings, TraceEventType.Warning, "No sync files found for algorithm: {0}, sample rate: {1}, file type: {2} and model: {3}, trying to cut model...", algorithm, sampleRate, audioReferenceFileType, modelIdentity);
                referenceFiles = this.audioReferenceConfig.GetReferenceFiles(algorithm, sampleRate, audioReferenceFileType);
            }

            return referenceFiles;
        }

        /// <summary>
        /// Gets the sync pattern infos.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <param name="audioReferenceFileType">Type of the audio reference file.</param>
        /// <param name="modelIdentity">The model identity.</param>
        /// <returns>The sync pattern infos.</returns>
        private IEnumerable<SyncPatternInfo> GetSyncPatternInfos(MosAlgorithmType algorithm, AudioReferenceFileType audioReferenceFileType, Identity modelIdentity)
        {
            var syncInfos = this.audioReferenceConfig.GetSyncPatternInfo(algorithm, audioReferenceFileType, modelIdentity);
            if (!syncInfos.Any())
            {
                Tracer.Write(TraceCategory.Settings, TraceEventType.Warning, "No sync pattern infos found for algorithm: {0}, file type: {1} and model: {2}, trying to cut model...", algorithm, audioReferenceFileType, modelIdentity);
                syncInfos = this.audioReferenceConfig.GetSyncPatternInfo(algorithm, audioReferenceFileType);
            }

            return syncInfos;
        }

        /// <summary>
        /// Provides a list containing the name, patterns and delay levels of all audio sync samples.
        /// </summary>
        /// <param name="algorithm">The algorithm for which the sync sentences are intended.</param>
        /// <param name="sampleRate">The sample rate for which the sync sentences are intended.</param>
        /// <param name="modelIdentity">The specific model identity for which the sync sentences are intended.</param>
        /// <returns>The file names, patterns and delay levels of all audio sync samples.</returns>
        private IEnumerable<SentenceSyncInformation> GetSentenceSyncInformation(MosAlgorithmType algorithm, SampleRate sampleRate, Identity modelIdentity)
        {
            var sentences =
                this.GetSentenceSyncInformation(algorithm, sampleRate, AudioReferenceFileType.Sync1, modelIdentity).Concat(
                    this.GetSentenceSyncInformation(algorithm, sampleRate, AudioReferenceFileType.Sync2, modelIdentity)).ToArray();

            int i = 0;
            foreach (var s in sentences)
            {
                s.Index = i++;
            }

            return sentences;
        }

        /// <summary>
        /// Iterates over all files for all algorithms and calculates the maximum duration of the play files per algorithm and sampling rate.
        /// </summary>
        private void CalculateMaxPlayFileLengths()
        {
            foreach (var kvp in PlayFileTable)
            {
                var maxLength = 0;
                foreach (var file in kvp.Value(this.audioReferencesPath, this.configuration))
                {
                    using (FileStream fileStream = File.Open(file, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        var wavReader = new WaveReader(fileStream);
                        maxLength = Math.Max(maxLength, Convert.ToInt32(wavReader.TimeLength * 1000));

                        if (kvp.Key.Item2 != wavReader.SampleRate.GetSampleRate())
                        {
                            Tracer.Write(TraceCategory.Settings, TraceEventType.Error, "The per-algorithm-and-sample-rate enumerations must all be configured to a matching sample rate.");
                        }
                    }
                }

                this.maxPlayFileLengths.Add(kvp.Key, maxLength);
            }
        }

        /// <summary>
        /// Gets the sample rate to use in determining which reference file to check. If sample rate is non-null, it is
        /// assumed the caller explicitly calculated it, and this sample rate will be returned unaltered. For
        /// sync files, only narrowband is supported. For playing, there will be a default sample rate based on the configured
        /// algorithm (see, e.g., sampleRatesForPlayInOrder). For mos, it will be based on the sample rates for Mos.
        /// </summary>
        /// <param name="algorithm">The algorithm.</param>
        /// <param name="sampleRate">If non-null, this sample eill be returned. Otherwise, it will be calculated according to the rules of the class.</param>
        /// <param name="type">The desired type of audio files.</param>
        /// <returns>A sample rate. See above for the rules in calculating it.</returns>
        /// <exception cref="ArgumentException">If a sync type is requested.</exception>
        private static SampleRate GetSampleRate(MosAlgorithmType algorithm, SampleRate? sampleRate, AudioReferenceFileType type)
        {
            if (sampleRate.HasValue && sampleRate.Value != default(SampleRate))
            {
                return sampleRate.Value;
            }
            
            if (type == AudioReferenceFileType.Sync1 || type == AudioReferenceFileType.Sync2)
            {
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "File type '{0}' cannot be Sync1 or Sync2 because those must have a sample rate provided in order to know which file to retrieve.", type));
            }
            
            // Figure out what sample rate to use (all the files are in that sample rate). (WB first, since the POLQA box would use that)
            if (type == AudioReferenceFileType.Play)
            {
                List<SampleRate> algorithmSampleRates;
                if (SampleRatesForPlayInOrder.TryGetValue(algorithm, out algorithmSampleRates) && (algorithmSampleRates.Count >= 1))
                {
                    return algorithmSampleRates[0];
                }
                
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "The algorithm '{0}' does not have an entry in the sampleRatesForPlayInOrder dictionary.", algorithm.StringValue()));
            }
            
            SampleRate sampleRateTemp;
            if (SampleRatesForMos.TryGetValue(algorithm, out sampleRateTemp))
            {
                return sampleRateTemp;
            }

            throw new ArgumentException(
                string.Format(CultureInfo.InvariantCulture, "The algorithm '{0}' does not have an entry in the sampleRatesForMos dictionary.", algorithm.StringValue()));
        }

        /// <summary>
        /// Given an array of file names, it returns their full paths within the given folder.
        /// </summary>
        /// <param name="folder">The folder to create the full paths in.</param>
        /// <param name="filenames">The filenames.</param>
        /// <returns>An enumerable collection of file paths.</returns>
        private static IEnumerable<string> CreateReferencePaths(string folder, params string[] filenames)
        {
            return filenames.Select(filename => Path.Combine(folder, filename)).ToList();
        }
    }
}
