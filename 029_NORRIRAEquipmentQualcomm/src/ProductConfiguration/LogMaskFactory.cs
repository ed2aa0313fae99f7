/*
 * Builds Qualcomm log mask settings objects by reflection and maps each settings type to its log
 * mask slot. Create instantiates the requested type and runs a license check on it. A refused
 * license yields an InvalidLogMaskSetting tagged with that type's slot, or, when a fallback type
 * is given, the result of a second Create on that fallback. The slot comes from a fixed type table
 * that both Create and LogMaskSettingToLogMaskType read. IsLogmaskDCapable is a separate
 * membership test against a fixed list of device identities.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.License;
using NORRIRA.Equipment.Qualcomm.Settings;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.Qualcomm.ProductConfiguration
{
    /// <summary>
    /// LogMaskSettings factory
    /// </summary>
    internal static class LogMaskFactory
    {
        /// <summary>
        /// Data capable devices
        /// </summary>
        private static readonly IEnumerable<Identity> LogMaskDCapable = new List<Identity>
                                                                            {
                                                                                IdentityRepository.Qualcomm.L50t,
                                                                                IdentityRepository.Qualcomm.Msm8960Ims,
                                                                                IdentityRepository.Qualcomm.M8,
                                                                                IdentityRepository.Qualcomm.D858,
                                                                                IdentityRepository.Qualcomm.SmG9008VOdm,
                                                                                IdentityRepository.Qualcomm.SmN9008V,
                                                                                IdentityRepository.Qualcomm.GtI9158V,
                                                                                IdentityRepository.Qualcomm.SmN9100,
                                                                                IdentityRepository.Qualcomm.SmN9100Odm,
                                                                                IdentityRepository.Qualcomm.Msm8960,
                                                                                IdentityRepository.Qualcomm.SmG9008V,
                                                                                IdentityRepository.Qualcomm.iPhone6,
                                                                                IdentityRepository.Qualcomm.iPhone6S,
                                                                                IdentityRepository.Qualcomm.iPhone5,
                                                                                IdentityRepository.Qualcomm.M811,
                                                                                IdentityRepository.Qualcomm.GtN7108D,
                                                                                IdentityRepository.Qualcomm.GtI9308D
                                                                            };

        /// <summary>
        /// LogMaskSetting type lookup
        /// </summary>
        private static readonly Dictionary<Type, LogMasks> LogMaskTypeLookup = new Dictionary<Type, LogMasks>
                                                                                   {
                                                                                       {typeof(LogMaskSettingsLogMask0Norrira), LogMasks.LogMask0},
                                                                                       {typeof(LogMaskSettingsLogMask1GenericDpl), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm7850LogMask1), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm65x0LogMask1), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm6800LogMask1), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm8960LogMask1Dpl), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm8960LogMask1Ims), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm8960LogMask1ImsCdma), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm8960LogMask1ImsGeneric), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm6275LogMask5), LogMasks.LogMask5},
                                                                                       {typeof(LogMaskSettingsMsm7200LogMask5), LogMasks.LogMask5},
                                                                                       {typeof(LogMaskSettingsMsm6275LogMask7), LogMasks.LogMask7},
                                                                                       {typeof(LogMaskSettingsMsm7200LogMask7), LogMasks.LogMask7},
                                                                                       {typeof(LogMaskSettingsLogMaskB), LogMasks.LogMaskB},
                                                                                       {typeof(LogMaskSettingsLogMaskBTdd), LogMasks.LogMaskB},
                                                                                       {typeof(LogMaskSettingsLogMask1Generic), LogMasks.LogMask1},
                                                                                       {typeof(LogMaskSettingsMsm7200LogMask4), LogMasks.LogMask4},
                                                                                       {typeof(LogMaskSettingsMsm6275LogMask4), LogMasks.LogMask4},
                                                                                       {typeof(LogMaskSettingsLogMaskD), LogMasks.LogMaskD}
                                                                                   };

        /// <summary>
        /// Creates LogMaskSetting instance
        /// </summary>
        /// <param name="primaryType">Primary type</param>
        /// <param name="genericType">Generic type</param>
        /// <returns>LogMaskSetting instance</returns>
        internal static LogMaskSettingsBase Create(Type primaryType, Type genericType = null)
        {
            // Ends up holding either a live settings instance or an InvalidLogMaskSetting
            // placeholder, so the method has no null result of its own.
            LogMaskSettingsBase logMaskSettings;

            // Only LicenseException is handled. A type that cannot be built or cast, or whose slot
            // is unknown, raises its exception to the caller.
            try
            {
                // primaryType must derive from LogMaskSettingsBase and have a public parameterless
                // constructor, or the cast or the CreateInstance call fails.
                logMaskSettings = (LogMaskSettingsBase)Activator.CreateInstance(primaryType);
                // Types that are not license-controlled skip the check and are returned as built.
                if (LicenseManager.IsLicensedObject(logMaskSettings.GetType()))
                {
                    // The license is requested and released at once, with an empty body. The
                    // request only matters as a gate: a LicenseException from it sends control to
                    // the catch below.
                    using (LicenseManager.GetLicense(logMaskSettings))
                    {
                    }
                }
            }
            catch (System.ComponentModel.LicenseException)
            {
                // The placeholder records which slot went unlicensed. For example, a refused
                // LogMaskSettingsMsm8960LogMask1ImsGeneric gives InvalidLogMaskSetting(LogMask1).
                // The primary type must appear in the lookup table, or NotSupportedException
                // replaces the fallback path.
                logMaskSettings = new InvalidLogMaskSetting(LogMaskSettingToLogMaskType(primaryType));
                // Without a fallback type, the placeholder is the final result.
                if (genericType != null)
                {
                    // The recursive call passes no fallback, so at most one extra attempt is made.
                    // If the fallback is also refused, its own placeholder (for its own slot)
                    // replaces the first one. Msm8960Ims relies on this when it checks the result
                    // for InvalidLogMaskSetting before trying its generic pair.
                    logMaskSettings = Create(genericType);
                }
            }

            // Callers tell success from a refused license by checking whether the result is an
            // InvalidLogMaskSetting.
            return logMaskSettings;
        }

        /// <summary>
        /// Gets LogMaks for LogMaksSetting type
        /// </summary>
        /// <param name="type">LogMasksSetting type</param>
        /// <returns>LogMask</returns>
        internal static LogMasks LogMaskSettingToLogMaskType(Type type)
        {
            // Several settings types share one slot. For example, the Msm6275 and Msm7200 LogMask5
            // types both resolve to LogMasks.LogMask5.
            LogMasks logMask;

            // The lookup is by exact Type, so a subclass of a listed type is not matched and
            // counts as unsupported.
            if (!LogMaskTypeLookup.TryGetValue(type, out logMask))
            {
                // The failure is traced as critical before throwing, so the full type name reaches
                // the trace log even if the exception is caught upstream.
                Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "Invalid logmask type '{0}'", type.FullName);
                // Any unmapped type throws here. Within Create, this also aborts the license
                // fallback.
                throw new NotSupportedException(type.ToString());
            }

            // The result is one of LogMask0, 1, 4, 5, 7, B or D, the only values the table holds.
            return logMask;
        }

        /// <summary>
        /// Check if device is known to be D-capable
        /// </summary>
        /// <param name="identity">Device identity</param>
        /// <returns>Identity</returns>
        internal static bool IsLogmaskDCapable(Identity identity)
        {
            // A linear scan of the 17 listed identities using Identity's default equality. Any
            // identity not in the list, including a null one, returns false.
            return LogMaskDCapable.Contains(identity);
        }
    }
}
