namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using Composer = NORRIRA.Refinement.Composer;


    [Composer.ComposesInformationElement(InformationElementIdentity.EpsRachMaxPreambles)]
    public abstract class EpsRachMaxPreamblesComposer : Composer.Composer
    {
        /// <summary>
        /// Sends a EpsRachMaxPreambles message that is outside of context.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachMaxPreambles that will be sent.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsRachMaxPreambles != null && this.LatestEpsRachMaxPreambles.InContext)
            {
                this.LatestEpsRachMaxPreambles = new EpsRachMaxPreambles(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRachMaxPreambles);
            }
        }


        protected void CreateIfChanged(UtcTime utcTime, Int32 value)
        {
            if (this.LatestEpsRachMaxPreambles == null || !this.LatestEpsRachMaxPreambles.InContext ||
                this.LatestEpsRachMaxPreambles.Value.CompareTo(value) != 0)
            {
                this.LatestEpsRachMaxPreambles = new EpsRachMaxPreambles(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestEpsRachMaxPreambles);
            }
        }

        /// <summary>
        /// Gets or sets the latest EpsRachMaxPreambles.
        /// </summary>
        /// <seealso cref="NORRIRA.InformationElement.EpsRachMaxPreambles"/>
        protected EpsRachMaxPreambles LatestEpsRachMaxPreambles
        {
            get;
            private set;
        }
    }
}
