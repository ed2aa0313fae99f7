/*
 * Publishes CdmaActiveSetSchCodeChannel elements for a derived composer, sending only changes. The
 * last element sent is kept in one field that both paths read. CreateIfChanged sends a valued
 * element when there is none, when the last one is out of context, or when the Int16 sequence
 * differs. CreateOutOfContext sends a value-less element once after an in-context one. Each send
 * first replaces the remembered element.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.CdmaActiveSetSchCodeChannel)]
    public abstract partial class CdmaActiveSetSchCodeChannelComposer
        :  Refinement.Composer.Composer
    {
        #region Methods and Properties
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or the last element is already out of
            // context, so repeated calls send only one element.
            if (this.LatestCdmaActiveSetSchCodeChannel != null && this.LatestCdmaActiveSetSchCodeChannel.InContext)
            {
                this.LatestCdmaActiveSetSchCodeChannel = new CdmaActiveSetSchCodeChannel(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaActiveSetSchCodeChannel);
            }
        }
        #endregion
        
        #region Methods and Properties
        protected void CreateIfChanged(UtcTime utcTime, System.Collections.Generic.IEnumerable<System.Int16> value)
        {
            // Order and length both matter: {5,7} compared with {7,5} or with {5} counts as a
            // change and triggers Create.
            if (this.LatestCdmaActiveSetSchCodeChannel == null || !this.LatestCdmaActiveSetSchCodeChannel.InContext
                || !System.Linq.Enumerable.SequenceEqual(this.LatestCdmaActiveSetSchCodeChannel.Value,value))
            {
                this.Create(utcTime,value);
            }
        }
        #endregion
        
        #region Private Property
        /// <summary>
        /// Derived composers can read it, but only the methods here can set it.
        /// </summary>
        protected NORRIRA.InformationElement.CdmaActiveSetSchCodeChannel LatestCdmaActiveSetSchCodeChannel
        {
            get { return this.latestCdmaActiveSetSchCodeChannel; }
            private set { this.latestCdmaActiveSetSchCodeChannel = value; }
        }
        
        private CdmaActiveSetSchCodeChannel latestCdmaActiveSetSchCodeChannel;
        #endregion
        
        #region Private Method
        /// <summary>
        /// Replaces the remembered element before Send, so later comparisons run against the
        /// element just published.
        /// </summary>
        private void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<System.Int16> value)
        {
            this.LatestCdmaActiveSetSchCodeChannel = new CdmaActiveSetSchCodeChannel(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaActiveSetSchCodeChannel);
        }
        #endregion
        
    }

}
