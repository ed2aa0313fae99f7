namespace NORRIRA.Domain.Equipment
{
    /// <summary>
    /// Implemenets health receiving
    /// </summary>
    public interface IHealthReceiver
    {
        /// <summary>
        /// Set the health state of this cell, can lead to actions/events on reasons
        /// </summary>
        HealthState SetHealthState(HealthState healthState, HealthStateChangeReason reason);

    }
}
