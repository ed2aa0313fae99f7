/*
 * Base class for composers that publish UE PUSCH transmit power elements, keeping the last one
 * sent so later calls can compare against it. Create sends unconditionally. CreateIfChanged
 * filters out unchanged values. CreateOutOfContext emits a single valueless element when the
 * previous one was in context.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.Composer;

    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.EpsUePuschTransmitPower)]
    public abstract class EpsUePuschTransmitPowerComposer
        : Composer
    {
        /// <summary>
        /// Stays null until something is sent, so the first CreateIfChanged call always sends and
        /// CreateOutOfContext does nothing before it.
        /// </summary>
        private EpsUePuschTransmitPower latestEpsUePuschTransmitPower;

        protected EpsUePuschTransmitPower LatestEpsUePuschTransmitPower
        {
            get
            {
                return this.latestEpsUePuschTransmitPower;
            }

            private set
            {
                this.latestEpsUePuschTransmitPower = value;
            }
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestEpsUePuschTransmitPower = new EpsUePuschTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsUePuschTransmitPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Calling this again before a new value arrives sends nothing, because the stored
            // element is now out of context.
            if ((this.LatestEpsUePuschTransmitPower != null) && this.LatestEpsUePuschTransmitPower.InContext )
            {
                this.LatestEpsUePuschTransmitPower = new EpsUePuschTransmitPower(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsUePuschTransmitPower);
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, double value )
        {
            // For example, with a last in-context value of -5.0, a new -5.0 is dropped and -4.9 is
            // sent. Once an out-of-context element is stored, the next value is sent even if
            // equal. NaN compares equal to NaN.
            if ( (this.LatestEpsUePuschTransmitPower == null) || 
                ( !this.LatestEpsUePuschTransmitPower.InContext ) ||
                (this.LatestEpsUePuschTransmitPower.Value.CompareTo(value) != 0) )
            {
                this.Create(utcTime, value);
            }
        }
    }
}
