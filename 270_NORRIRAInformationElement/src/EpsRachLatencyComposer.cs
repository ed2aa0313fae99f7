namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using Composer = NORRIRA.Refinement.Composer;


    [Composer.ComposesInformationElement(InformationElementIdentity.EpsRachLatency)]
    public abstract class EpsRachLatencyComposer : Composer.Composer
    {
        /// <summary>
        /// Sends a EpsRachLatency message.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachLatency that will be sent.
        /// </param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, Int32 value)
        {
            this.LatestEpsRachLatency = new EpsRachLatency(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRachLatency);
        }

        /// <summary>
        /// Sends a EpsRachLatency message that is outside of context.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachLatency that will be sent.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsRachLatency != null && this.LatestEpsRachLatency.InContext)
            {
                this.LatestEpsRachLatency = new EpsRachLatency(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRachLatency);
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRachLatency.
        /// </summary>
        /// <seealso cref="NORRIRA.InformationElement.EpsRachLatency"/>
        protected EpsRachLatency LatestEpsRachLatency
        {
            get;
            private set;
        }
    }
}
