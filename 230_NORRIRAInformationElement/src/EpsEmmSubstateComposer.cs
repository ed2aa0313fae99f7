/*
 * Base for composers that emit EpsEmmSubstate string elements when the substate changes, keeping
 * the last sent element in LatestEpsEmmSubstate. IsNotNullAndInContext takes the place of the
 * separate null and InContext checks written out in the other composers.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// InformationElement
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.E_SUBSTATE)]
    public abstract class EpsEmmSubstateComposer : Composer
    {
   
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsEmmSubstate))
            {
                LatestEpsEmmSubstate = new EpsEmmSubstate(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsEmmSubstate);
            }

        }

        protected void CreateIfChanged(UtcTime utcTime, string value)
        {
            // Equals on the stored string compares ordinally and case-sensitively, so "Idle"
            // followed by "idle" counts as a change and sends.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsEmmSubstate) ||
                !LatestEpsEmmSubstate.Value.Equals(value))
            {
                LatestEpsEmmSubstate = new EpsEmmSubstate(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsEmmSubstate);
            }
        }

        protected EpsEmmSubstate LatestEpsEmmSubstate
        {
            get;
            private set;
        }
    }
}
