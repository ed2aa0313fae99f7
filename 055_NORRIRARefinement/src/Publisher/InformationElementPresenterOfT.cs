using System;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    public abstract class InformationElementPresenter<TIE> : InformationElementPresenter
        where TIE : Domain.Refinement.InformationElement
    {
        #region Fields

            private IEventAggregator m_aggregator;
            private Microsoft.Practices.Prism.PubSubEvents.SubscriptionToken m_token;
            private InformationElementView view;
            protected InformationElementPresenter(InformationElementView view, IEventAggregator aggregator)
            {
                View = view;
                m_aggregator = aggregator;
            }

        #endregion
        #region Methods (5) 

        #region Public methods (2) 

            public override void Subscribe()
            {
                OnSubscribe(false);
            }
            public override void Unsubscribe()
            {
                m_aggregator.GetEvent<InformationElementChangeEvent<TIE>>().Unsubscribe(m_token);
            }

        #endregion Public methods

        #region Protected methods (1) 

            protected abstract void OnInformationElementChange(TIE ie);

        #endregion Protected methods

        #region Private methods (2) 

            private void OnSubscribe(bool keepAlive)
            {
                m_token = m_aggregator.GetEvent<InformationElementChangeEvent<TIE>>().Subscribe(OnInformationElementChange, ThreadOption.PublisherThread, keepAlive);
            }
            private void OnInformationElementChange(InformationElementChangeItem<TIE> ci)
            {
                if (ci.InformationElement != null)
                {
                    OnInformationElementChange(ci.InformationElement);
                }
            }

        #endregion Private methods

        #endregion Methods
        #region Properties (1) 

            protected InformationElementView View
            {
                get
                {
                    return view;
                }
                private set
                {
                    view = value;
                }
            }

        #endregion Properties
    }

    public class InformationElementAnyPresenter<TIE> : InformationElementPresenter<TIE>
        where TIE : Domain.Refinement.InformationElement
    {
        #region Methods (1) 

        // Protected methods (1) 

        protected override void OnInformationElementChange(TIE ie)
        {
            View.UpdateView(ie);
        }

        #endregion Methods

        public InformationElementAnyPresenter(InformationElementView view, IEventAggregator aggregator) : base(view, aggregator)
        {
        }
    }
}
