using Aladdin.HASP;

namespace NORRIRA.SRMEvaluator
{
    // Members that the monitor reads and that stood nowhere.
    partial class HaspLicenseMonitor
    {
        /// <summary>
        /// The key's feature that a login opens: its default feature.
        /// </summary>
        private static readonly HaspFeature FeatureId = new HaspFeature();
    }
}
