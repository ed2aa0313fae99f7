using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public enum ImsRegistrationStateValue
    {
        Registered = 0,
        Deregistered = 1,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        NotRegistered = 2,
    }
}
