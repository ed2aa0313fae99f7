using System;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Yes is 0 and No takes the next value, 1, so a 0 read as a flag means configured.
    /// </summary>
    [CLSCompliant(true)]
    /// <summary>
    /// Constants for ANR LTE Configured (New PLYG feature ANRLTEConfiguredValue).
    /// </summary>
    public enum AnrLteConfiguredValue : int
    {
        /// <summary>
        /// ANR LTE is configured.
        /// </summary>
        Yes = 0x00,
        /// <summary>
        /// ANR LTE is not configured.
        /// </summary>
        No,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        False = 2,
        True = 3,
    };
}
