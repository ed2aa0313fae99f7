namespace NORRIRA.Refinement.Publisher {
    using NORRIRA.Refinement.Properties;

    /// <summary>
    ///   The texts that the container dispatchers trace and name their synchronizer with, read from the part's resources.
    /// </summary>
    internal static class Messages {

        internal static string SentInformationElements {
            get {
                return Resources.ResourceManager.GetString("SentInformationElements", Resources.Culture);
            }
        }

        internal static string PublisherFinishingBadState {
            get {
                return Resources.ResourceManager.GetString("PublisherFinishingBadState", Resources.Culture);
            }
        }

        internal static string SynchronizerName {
            get {
                return Resources.ResourceManager.GetString("SynchronizerName", Resources.Culture);
            }
        }
    }
}
