namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using Domain = NORRIRA.Domain.Refinement;
    using Refinement = NORRIRA.Refinement.InformationElement;
    using Composer = NORRIRA.Refinement.Composer;


    [Composer.ComposesInformationElement(InformationElementIdentity.EpsRachCurrentTxPower)]
    public abstract class EpsRachCurrentTxPowerComposer : Composer.Composer
    {
        /// <summary> Sends a EpsRachCurrentTxPower message with the given value. </summary>
        protected void Create(UtcTime utcTime, Double value)
        {
            this.LatestEpsRachCurrentTxPower = new EpsRachCurrentTxPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsRachCurrentTxPower);
        }

        /// <summary>
        /// Sends a EpsRachCurrentTxPower message that is outside of context.
        /// </summary>
        /// <param name="utcTime">
        /// The time stamp of the EpsRachCurrentTxPower that will be sent.
        /// </param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsRachCurrentTxPower != null && this.LatestEpsRachCurrentTxPower.InContext)
            {
                this.LatestEpsRachCurrentTxPower = new EpsRachCurrentTxPower(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsRachCurrentTxPower);
            }
        }

        protected EpsRachCurrentTxPower LatestEpsRachCurrentTxPower
        {
            get;
            private set;
        }
    }
}
