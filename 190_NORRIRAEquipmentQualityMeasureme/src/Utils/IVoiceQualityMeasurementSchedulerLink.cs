/*
 * Finds a VoiceQualityMeasurementScheduler by identity; the bool reports whether one was found.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Equipment.QualityMeasurement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.QualityMeasurement.Utils
{
    public interface IVoiceQualityMeasurementSchedulerLink
    {
        bool TryGetScheduler(Identity identity, out VoiceQualityMeasurementScheduler scheduler);
    }
}
