/*
 * Enumerates six call states, from active and held to waiting.
 */
namespace NORRIRA.Domain.Addition
{
    public enum CurrentCallState
    {
        Active,
        Held, 
        Dialing,
        Alerting,
        Incoming,
        Waiting
    }
}
