/*
 * Updates its view only for change notifications whose information element comes from the provider
 * identity given at construction.
 */
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Publisher
{
    public class InformationElementIdentityPresenter<TIE> : InformationElementPresenter<TIE>
        where TIE : Domain.Refinement.InformationElement
    {
        #region Attributes
        private ProviderCompoundIdentity m_providerInstanceIdentity;
        #endregion

        public InformationElementIdentityPresenter(InformationElementView view, ProviderCompoundIdentity providerInstanceIdentity, IEventAggregator aggregator)
            : base(view, aggregator)
        {
            m_providerInstanceIdentity = providerInstanceIdentity;
        }

        protected override void OnInformationElementChange(TIE ie)
        {
            // Uses exact identity equality, so elements from any other provider are ignored and
            // the view is left unchanged.
            if (ie.ProviderInstanceIdentity == m_providerInstanceIdentity)
            {
                View.UpdateView( ie );
            }
        }
    }
}
