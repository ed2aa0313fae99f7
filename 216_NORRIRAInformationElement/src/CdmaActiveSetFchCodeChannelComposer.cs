/*
 * Builds and sends FCH code channel elements from short sequences and keeps the last sent element
 * for comparison. CreateIfChanged suppresses a repeat of an identical sequence while the latest
 * element is in context. CreateOutOfContext sends a value-less element once the data stops
 * applying.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaActiveSetFCChannel)]
    public abstract class CdmaActiveSetFchCodeChannelComposer : Composer
    {
        private CdmaActiveSetFchCodeChannel latestMeasurement;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetFchCodeChannel != null && this.LatestCdmaActiveSetFchCodeChannel.InContext)
            {
                this.LatestCdmaActiveSetFchCodeChannel = new CdmaActiveSetFchCodeChannel(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestCdmaActiveSetFchCodeChannel);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<short> value)
        {
            // SequenceEqual compares both order and length, so [5,7] after [7,5] counts as a
            // change. If value is null while an in-context element exists, LINQ throws
            // ArgumentNullException.
            if (this.LatestCdmaActiveSetFchCodeChannel == null || !this.LatestCdmaActiveSetFchCodeChannel.InContext || !this.LatestCdmaActiveSetFchCodeChannel.Value.SequenceEqual(value))
            {
                this.Create(utcTime, value);
            }
        }

        protected CdmaActiveSetFchCodeChannel LatestCdmaActiveSetFchCodeChannel
        {
            get { return this.latestMeasurement; }
            private set { this.latestMeasurement = value; }
        }

        /// <summary>
        /// This method is private, so every send of new values goes through CreateIfChanged.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<short> value)
        {
            this.LatestCdmaActiveSetFchCodeChannel = new CdmaActiveSetFchCodeChannel(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestCdmaActiveSetFchCodeChannel);
        }
    }
}
