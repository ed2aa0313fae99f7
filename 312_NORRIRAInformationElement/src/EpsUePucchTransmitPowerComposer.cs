/*
 * Base class for composers that publish UE PUCCH transmit power elements and keep the last one
 * sent. Create sends every value without checking it. CreateIfChanged sends only when the value is
 * new or differs. CreateOutOfContext sends one valueless element after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.Composer;

    using DataModel;
    using IdentityRepository;
    using Domain.Refinement;

    [ComposesInformationElement(InformationElementIdentity.EpsUePucchTransmitPower)]
    public abstract class EpsUePucchTransmitPowerComposer
        : Composer
    {
        /// <summary>
        /// Null until the first send, which makes the first CreateIfChanged call always send.
        /// </summary>
        private EpsUePucchTransmitPower latestEpsUePucchTransmitPower;

        protected EpsUePucchTransmitPower LatestEpsUePucchTransmitPower
        {
            get
            {
                return this.latestEpsUePucchTransmitPower;
            }

            private set
            {
                this.latestEpsUePucchTransmitPower = value;
            }
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.LatestEpsUePucchTransmitPower = new EpsUePucchTransmitPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsUePucchTransmitPower);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent or the last element is already out of context.
            if ((this.LatestEpsUePucchTransmitPower != null) && this.LatestEpsUePucchTransmitPower.InContext )
            {
                this.LatestEpsUePucchTransmitPower = new EpsUePucchTransmitPower(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestEpsUePucchTransmitPower);
            }
        }

        protected void CreateIfChanged( UtcTime utcTime, double value )
        {
            // For example, with a last value of 10.0 in context, a new 10.0 sends nothing; after
            // CreateOutOfContext, 10.0 is sent again. CompareTo counts NaN as equal to NaN.
            if ( (this.LatestEpsUePucchTransmitPower == null) || 
                ( !this.LatestEpsUePucchTransmitPower.InContext ) ||
                (this.LatestEpsUePucchTransmitPower.Value.CompareTo(value) != 0) )
            {
                this.Create(utcTime, value);
            }
        }
    }
}
