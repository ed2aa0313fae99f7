/*
 * Abstract base that gives derived composers a shared task tracking the EPS serving cell identity.
 * Each identity update is stored in CurrentServingCellIdentity, and the output is marked out of
 * context at that time. Derived classes then produce fresh values against the new identity.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.CpiEpsServingCellIdentity)]
	public abstract class EpsServingCellCrsRelativePowerTx1Tx2Composer : NORRIRA.InformationElement.EpsServingCellCrsRelativePowerTx1Tx2Composer
	{
        /// <summary>
        /// Derived classes combine this task with their own receives, and it handles the serving
        /// cell identity only.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EpsServingCellIdentity>
                    (
                        (ie) => ie.IsInformationElement(InformationElementIdentity.CpiEpsServingCellIdentity),
                        this.OnEpsServingCellIdentity
                    )
                );
            }
        }

        protected EpsServingCellIdentity CurrentServingCellIdentity
        {
            get;
            private set;
        }

        /// <summary>
        /// The stored identity replaces the previous one before the output is invalidated.
        /// </summary>
        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            this.CurrentServingCellIdentity = ie;
            this.CreateOutOfContext(ie.UtcTime);
        }

    }
}
