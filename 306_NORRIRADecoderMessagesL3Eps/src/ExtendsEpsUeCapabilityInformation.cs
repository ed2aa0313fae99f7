/*
 * Extension methods that dig the E-UTRA capability and its feature group indicator sets out of a
 * decoded UE Capability Information message. Each getter builds on the one before it: GetR8
 * selects the r8 body, and GetUeEutraCapability takes the first E-UTRA container from that body's
 * RAT list. The three feature-group getters then follow different nested extension chains from
 * that capability. Each returns null when an optional level it checks is missing.
 */
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Provides static extension methods for retrieving data from a UeCapabilityInformation message.
    /// </summary>
    public static class ExtendsEpsUeCapabilityInformation
    {
        /// <summary>
        /// Gets the "r8 version" of the message.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static IeUECapabilityInformation_r8_IEs GetR8(this EpsUeCapabilityInformation msg)
        {
            if (msg.Optionalc1 != null)
            {
                return msg.Optionalc1.OptionalueCapabilityInformation_r8;
            }
            return null;
        }
        /// <summary>
        /// Containers for other radio technologies are skipped. If several E-UTRA containers are
        /// present, only the first is used; if there are none, the result is null.
        /// </summary>
        public static IeUE_EUTRA_Capability GetUeEutraCapability(this EpsUeCapabilityInformation msg)
        {
            var r8 = msg.GetR8();
            if (r8 != null)
            {
                return r8.ue_CapabilityRAT_ContainerList._sequence_1
                    .Where(item => item.OptionalEutra != null)
                    .Select(item => item.OptionalEutra.ueEutraCapability)
                    .FirstOrDefault();
            }
            return null;
        }

        /// <summary>
        /// Release 8 indicators sit directly on the capability, so no extension chain is walked.
        /// </summary>
        public static IeFeatureGroupIndicators GetFeatureGroupIndicatorsRelease8(this EpsUeCapabilityInformation msg)
        {
            var featureGroupIndicatorsRelease8 = msg.GetUeEutraCapability();
            if (featureGroupIndicatorsRelease8 != null)
            {
                return featureGroupIndicatorsRelease8.OptionalfeatureGroupIndicators;
            }
            return null;
        }
        /// <summary>
        /// Release 9 additions are reached through the late non-critical extension of the second
        /// extension level, not through the third level that Release 10 uses.
        /// </summary>
        public static IeFeatureGroupIndicatorsRel9Additions GetFeatureGroupIndicatorsRelease9(this EpsUeCapabilityInformation msg)
        {
            var ueEutraCapability = msg.GetUeEutraCapability();

            if (ueEutraCapability != null && ueEutraCapability.OptionalnonCriticalExtension != null &&
                ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null &&
                ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionallateNonCriticalExtension != null)
            {
                return ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionallateNonCriticalExtension.ue_EUTRA_Capability_v9a0_IEs.OptionalfeatureGroupIndRel9Add_r9;
            }
            return null;
        }

        public static IeFeatureGroupIndicatorsRel10 GetFeatureGroupIndicatorsRelease10(this EpsUeCapabilityInformation msg)
        {
            var ueEutraCapability = msg.GetUeEutraCapability();

            // Requires three levels of non-critical extension below the capability; if any of them
            // is absent, the result is null.
            if (ueEutraCapability != null && ueEutraCapability.OptionalnonCriticalExtension != null &&
                ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null &&
                ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalnonCriticalExtension != null)
            {
                return ueEutraCapability.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalnonCriticalExtension.OptionalfeatureGroupIndRel10_r10;
            }
            return null;
        }

    }
}
