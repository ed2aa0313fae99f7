using NORRIRA.Domain.Refinement;

namespace NORRIRA.Refinement.Publisher
{
    /// <summary>
    /// Subscription tokens whose subclasses start their subscription through Subscribe.
    /// </summary>
    public abstract class InformationElementPresenter : SubscriptionToken
    {
        public abstract void Subscribe();
    }
}
