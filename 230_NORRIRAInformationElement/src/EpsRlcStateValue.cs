/*
 * Names three numbered states, 0 to 2, so the value can be typed as EpsRlcStateValue rather than
 * as a raw integer.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public enum EpsRlcStateValue
    {
        Null = 0,
        DataTransferReady = 1,
        ResetPending = 2
    }
}
