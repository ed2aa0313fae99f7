namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    public partial class VoiceQualityMeasurementSchedulerLink
    {
        /// <summary>
        /// Stands in for the missing reader of this class's hidden trace texts: it decodes nothing and
        /// hands the hidden text on as it is, so the link traces and runs.
        /// </summary>
        private static string GS(string hidden)
        {
            return hidden;
        }
    }
}
