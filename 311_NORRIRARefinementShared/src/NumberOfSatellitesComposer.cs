/*
 * Supplies a shared task that marks the satellite count out of context when a Deactivate element
 * arrives. Derived composers combine it with their own tasks.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Deactivate)]
    public abstract class NumberOfSatellitesComposer : NORRIRA.InformationElement.NumberOfSatellitesComposer
    {
        /// <summary>
        /// Has effect only if a derived class includes it in the task it returns on activation.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Receive<Deactivate>(ie => ie.IsInformationElement(InformationElementIdentity.Deactivate), OnDeactivate);
            }
        }

        private void OnDeactivate(Deactivate ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        
        protected NumberOfSatellitesComposer()
        { }
    }
}
