namespace NORRIRA.InformationElement
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>An IP service interruption time event.</summary>
    public sealed partial class IPInterruptionTime : Event<IPInterruptionTime, Duration>
    {
        /// <summary>Gets the Indication that an IP Service interruption has occurred for a period of time.</summary>
        [ExportedProperty]
        public Duration Duration
        {
            get { return this.Value; }
        }

        /// <summary>Converts the value of this IP interrupt time to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this IP interrupt time.</returns>
        public override string ToString()
        {
            return this.Value.ToString(Unit.MilliSecond, 1) + " " + Unit.MilliSecond.Name();
        }
    }

    /// <summary>Specialized composer for the IP interrupt time event.</summary>
    [ComposesInformationElement(InformationElementIdentity.IPInterruptionTime)]
    public abstract class IPInterruptionTimeComposer : Composer
    {
        /// <summary>Raises the IP Interruption Time event for the specified value.</summary>
        /// <param name="utcTime">The measurement time.</param>
        /// <param name="value">The IP interruption time to associate with the specified state.</param>
        protected void CreateIPInterruptionTime(UtcTime utcTime, Duration value)
        {
            this.Send(new IPInterruptionTime(utcTime, this.ProviderInstanceIdentity, value));
        }
    }
}
