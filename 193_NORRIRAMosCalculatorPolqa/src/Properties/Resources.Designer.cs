namespace NORRIRA.MosCalculator.Polqa {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NORRIRA.MosCalculator.Polqa.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio in reference file ends {0} ms before the end.
        /// </summary>
        internal static string AudioEndInReferenceFile {
            get {
                return ResourceManager.GetString("AudioEndInReferenceFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Audio in reference file starts at {0} ms.
        /// </summary>
        internal static string AudioStartInReferenceFile {
            get {
                return ResourceManager.GetString("AudioStartInReferenceFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation of speech path delay failed: {0} ms is more than 3 s.
        /// </summary>
        internal static string CalculationOfSpeechPathDelayFailed {
            get {
                return ResourceManager.GetString("CalculationOfSpeechPathDelayFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculation of speech path delay failed: {0} ms is less than 150 ms.
        /// </summary>
        internal static string CalculationOfSpeechPathDelayVolume150ms {
            get {
                return ResourceManager.GetString("CalculationOfSpeechPathDelayVolume150ms", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Speech path delay {0} ms (sample rate {1}, average delay {2}, minimum delay {3}, maximum delay {4}).
        /// </summary>
        internal static string CalculationOfSpeechPathDelayVolume3sec {
            get {
                return ResourceManager.GetString("CalculationOfSpeechPathDelayVolume3sec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File does not exist at {0}.
        /// </summary>
        internal static string FileDoesNotExistAt {
            get {
                return ResourceManager.GetString("FileDoesNotExistAt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graph data will be misplaced because of merged transpositions ({0} reference and {1} degraded aligned samples).
        /// </summary>
        internal static string GraphDataWillBeMisplacedBecauseOfMergedTranspositions {
            get {
                return ResourceManager.GetString("GraphDataWillBeMisplacedBecauseOfMergedTranspositions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not skipping POLQA calculation based on volume {0} dB.
        /// </summary>
        internal static string NotSkippingPolqaCalculationBasedOnVolume {
            get {
                return ResourceManager.GetString("NotSkippingPolqaCalculationBasedOnVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not trying to calculate speech path delay due to too low MOS {0}.
        /// </summary>
        internal static string NotTryingToCalculateSpeechPathDelayDueToTooLowMos {
            get {
                return ResourceManager.GetString("NotTryingToCalculateSpeechPathDelayDueToTooLowMos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA audio file mismatch: the degraded file has more audio.
        /// </summary>
        internal static string PolqaAudioFileMismatchDegradedFileHasMoreAudio {
            get {
                return ResourceManager.GetString("PolqaAudioFileMismatchDegradedFileHasMoreAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA audio file mismatch: the reference file has more audio.
        /// </summary>
        internal static string PolqaAudioFileMismatchReferenceFileHasMoreAudio {
            get {
                return ResourceManager.GetString("PolqaAudioFileMismatchReferenceFileHasMoreAudio", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA average delay {0} ms, preguard {1} ms.
        /// </summary>
        internal static string PolqaAvgDelayAndPreguard {
            get {
                return ResourceManager.GetString("PolqaAvgDelayAndPreguard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA calculation error: the POLQA library is missing or not initialized.
        /// </summary>
        internal static string PolqaCalculationErrorLibraryIsMissing {
            get {
                return ResourceManager.GetString("PolqaCalculationErrorLibraryIsMissing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA calculation failed: {0}
        /// </summary>
        internal static string PolqaCalculationFailed {
            get {
                return ResourceManager.GetString("PolqaCalculationFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA initialize failed: {0}
        /// </summary>
        internal static string PolqaInitializeFailed {
            get {
                return ResourceManager.GetString("PolqaInitializeFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POLQA run failed: {0}
        /// </summary>
        internal static string PolqaRunFailed {
            get {
                return ResourceManager.GetString("PolqaRunFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The recording is shorter than the reference file and the preguard.
        /// </summary>
        internal static string RecordingTooShort {
            get {
                return ResourceManager.GetString("RecordingTooShort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skip POLQA calculation due to too low volume {0} dB.
        /// </summary>
        internal static string SkipPolqaCalculationDueToTooLowVolume {
            get {
                return ResourceManager.GetString("SkipPolqaCalculationDueToTooLowVolume", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trying to calculate speech path delay failed due to negative value (average delay {0} ms).
        /// </summary>
        internal static string TryingToCalculateSpeechPathDelayFaliedDueToNegativeValue {
            get {
                return ResourceManager.GetString("TryingToCalculateSpeechPathDelayFaliedDueToNegativeValue", resourceCulture);
            }
        }
    }
}
