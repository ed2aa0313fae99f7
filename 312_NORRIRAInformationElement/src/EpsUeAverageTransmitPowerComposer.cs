/*
 * Base class for composers that publish UE average transmit power and keep the last element sent.
 * Derived classes report values through CreateIfChanged, which suppresses repeats. They use
 * CreateOutOfContext to send one valueless element after an in-context one. Create is private, so
 * every valued send passes the change check.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.Composer;

    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.EpsUeAverageTransmitPower)]
    public abstract class EpsUeAverageTransmitPowerComposer
        : Composer
    {
        /// <summary>
        /// Null until the first send; both protected paths read it to decide whether to send.
        /// </summary>
        private EpsUeAverageTransmitPower latestEpsUeAverageTransmitPower;

        protected EpsUeAverageTransmitPower LatestEpsUeAverageTransmitPower
        {
            get
            {
                return this.latestEpsUeAverageTransmitPower;
            }

            private set
            {
                this.latestEpsUeAverageTransmitPower = value;
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestEpsUeAverageTransmitPower != null) && this.LatestEpsUeAverageTransmitPower.InContext )
            {
                this.LatestEpsUeAverageTransmitPower = new EpsUeAverageTransmitPower(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsUeAverageTransmitPower);
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, double value )
        {
            // Sends on the first value, after an out-of-context element, or when the value
            // differs. For example, with a last value of 23.0 in context, a new 23.0 sends nothing
            // and a new 22.5 sends. CompareTo treats NaN as equal to NaN, so a repeated NaN is not
            // resent.
            if ( (this.LatestEpsUeAverageTransmitPower == null) || 
                ( !this.LatestEpsUeAverageTransmitPower.InContext ) ||
                (this.LatestEpsUeAverageTransmitPower.Value.CompareTo(value) != 0) )
            {
                this.Create(utcTime, value);
            }
        }

        private void Create(UtcTime utcTime, double value)
        {
            this.LatestEpsUeAverageTransmitPower = new EpsUeAverageTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsUeAverageTransmitPower);
        }
    }
}
