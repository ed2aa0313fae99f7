namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The Event do 1x TuneAway event.
    /// </summary>
    public sealed partial class EvDo1xTuneaway : Event<EvDo1xTuneaway, NotApplicable>
    {       
        /// <summary>
        /// Returns a string that represents the value.
        /// </summary>
        /// <returns>The string.</returns>
        public override string ToString()
        {
            // The event carries no value, so its text is always empty.
            return string.Empty;
        }
    }  
  
    /// <summary>
    /// A base class for the EvDo 1x TuneAway composer.
    /// </summary>
    [ComposesInformationElement(115011)] 
    public abstract class EvDo1xTuneawayComposer : Composer
    {
        /// <summary>
        /// Create composition with the specified <paramref name="utcTime"/>.
        /// </summary>
        /// <param name="utcTime">The UTC time.</param>
        protected void Create(UtcTime utcTime)
        {
            // Each call sends one value-less event under element id 115011, stamped with this
            // composer's provider identity.
            this.Send(new EvDo1xTuneaway(utcTime, this.ProviderInstanceIdentity));
        }
    }  
}
