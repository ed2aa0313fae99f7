/*
 * Builds and sends DSC channel elements from a byte sequence and remembers the last one sent.
 * Subclasses call CreateIfChanged with fresh readings, which sends only when something differs
 * from the remembered element. They call CreateOutOfContext when the data stops applying, and both
 * methods replace the shared latest element.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetDscChannel)]
    public abstract class CdmaActiveSetDscChannelComposer : Composer
    {
        private CdmaActiveSetDscChannel latestMeasurement;

        /// <summary>
        /// Sends when nothing was sent yet, when the latest element is out of context, or when the
        /// bytes differ in order or length; [1,2] followed by [1,2] sends once, and [1,2] followed
        /// by [2,1] sends twice.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<byte> value)
        {
            if (this.LatestCdmaActiveSetDscChannel == null || !this.LatestCdmaActiveSetDscChannel.InContext || !this.LatestCdmaActiveSetDscChannel.Value.SequenceEqual(value))
            {
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Acts only while the latest sent element is in context; before the first send it does
        /// nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetDscChannel != null && this.LatestCdmaActiveSetDscChannel.InContext)
            {
                this.LatestCdmaActiveSetDscChannel = new CdmaActiveSetDscChannel(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaActiveSetDscChannel);
            }
        }

        protected CdmaActiveSetDscChannel LatestCdmaActiveSetDscChannel
        {
            get { return this.latestMeasurement; }
            private set { this.latestMeasurement = value; }
        }

        private void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            this.LatestCdmaActiveSetDscChannel = new CdmaActiveSetDscChannel(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestCdmaActiveSetDscChannel);
        }
    }
}
