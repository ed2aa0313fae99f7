namespace NORRIRA.Refinement.Composer {
    using NORRIRA.Refinement.Properties;

    /// <summary>
    ///   The texts of ComposerGroup's REFINEMENT_TIMER report, read from the same resources.
    /// </summary>
    internal static class RefinementResource {

        internal static string TotalTimerString {
            get {
                return Resources.ResourceManager.GetString("TotalTimerString", Resources.Culture);
            }
        }

        internal static string TimerByComposerString {
            get {
                return Resources.ResourceManager.GetString("TimerByComposerString", Resources.Culture);
            }
        }

        internal static string TimerByComposerStringIntervals {
            get {
                return Resources.ResourceManager.GetString("TimerByComposerStringIntervals", Resources.Culture);
            }
        }

        internal static string TimerByComposerStringTimes {
            get {
                return Resources.ResourceManager.GetString("TimerByComposerStringTimes", Resources.Culture);
            }
        }

        internal static string TimerByComposerStringAverage {
            get {
                return Resources.ResourceManager.GetString("TimerByComposerStringAverage", Resources.Culture);
            }
        }

        internal static string NaNString {
            get {
                return Resources.ResourceManager.GetString("NaNString", Resources.Culture);
            }
        }
    }
}
