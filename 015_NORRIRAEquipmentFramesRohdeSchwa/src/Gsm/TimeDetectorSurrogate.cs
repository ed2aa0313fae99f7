namespace NORRIRA.Equipment.Frames.RohdeSchwarz.Gsm {
    using System.Runtime.Serialization;

    using NORRIRA.Core.Serialization;

    /// <summary>
    /// Represents a content surrogate for time detector.
    /// </summary>
    [DataContract(Name="TimeDetector", Namespace="http://schemas.ascom.com/NORRIRA/datacollection/serialization")]
    public class TimeDetectorSurrogate: ContentSurrogate<int> {
        /// <summary>
        /// Initializes a new instance of the TimeDetectorSurrogate.
        /// </summary>
        internal TimeDetectorSurrogate(TimeDetector mode)
            : base((int)mode) {
        }

        /// <summary>
        /// Called by OnGetRealObject to convert the actual content of the surrogate to an instance of the actual surrogated type.
        /// </summary>
        /// <param name="content">The actual content to convert to an instance of the actual surrogated type.</param>
        /// <returns>An instance of the actual surrogated type.</returns>
        protected override object OnCreateRealObject(int content) {
            return (TimeDetector)content;
        }
    }
}
