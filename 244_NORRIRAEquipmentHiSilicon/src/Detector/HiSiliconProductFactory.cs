/*
 * Maps a model string reported by a device to an Identity from the repository, falling back to a
 * default entry when the model is not listed.
 */
using System.Collections.Generic;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Equipment.HiSilicon.Detector
{
    /// <summary>
    /// Product's factory.
    /// </summary>
    internal static class HiSiliconProductFactory
    {
        /// <summary>
        /// Keys use the default string comparer, so lookups are exact and case-sensitive. The entry
        /// under string.Empty is the fallback that Create reads; without it, Create would throw
        /// KeyNotFoundException for unknown models.
        /// </summary>
        private static readonly Dictionary<string, Identity> ModelInformation = 
            new Dictionary<string, Identity>
            {
                    {
                        "AS25000",
                        NORRIRA.IdentityRepository.HiSilicon.AscendD25000
                    },
                    {
                         "E3372",
                         NORRIRA.IdentityRepository.HiSilicon.E3276
                     },
                    {
                        "E5776",
                        NORRIRA.IdentityRepository.HiSilicon.E5776
                    },
                    {
                        "E5375",
                        NORRIRA.IdentityRepository.HiSilicon.E5375
                    },
                    {
                        "P7L06",
                        NORRIRA.IdentityRepository.HiSilicon.P7L06
                    },
                    {
                        "M7",
                        NORRIRA.IdentityRepository.HiSilicon.M7
                    },
                    {
                        string.Empty,
                        NORRIRA.IdentityRepository.HiSilicon.E3276
                     }
            };

        /// <summary>
        /// For example, "E5776" returns HiSilicon.E5776, while an unlisted "e5776" or any other
        /// unknown string returns the fallback entry; a null model makes TryGetValue throw
        /// ArgumentNullException.
        /// </summary>
        internal static Identity Create(string model)
        {
            Identity identity;
            if (ModelInformation.TryGetValue(model, out identity) == false)
            {
                identity = ModelInformation[string.Empty];
            }

            return identity;
        }
    }
}
