namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// What <see cref="ISubscriptionBroker"/> hands back for a subscription; unsubscribing ends it.
    /// </summary>
    public abstract class SubscriptionToken
    {
        public abstract void Unsubscribe();
    }
}
