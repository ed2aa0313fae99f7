/*
 * Publishes CdmaActiveSetFchQofMaskIdentity elements for a derived composer while suppressing
 * repeats. It remembers the last element it sent. CreateIfChanged sends a new valued element only
 * when there is none yet, the last one is out of context, or the byte sequence differs.
 * CreateOutOfContext sends a value-less element only right after an in-context one. Both paths go
 * through Send and replace the remembered element, so they share that single piece of state.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Linq;

namespace NORRIRA.InformationElement
{
    [NORRIRA.Refinement.Composer.ComposesInformationElement(IdentityRepository.InformationElementIdentity.CdmaActiveSetFchQofMaskIdentity)]
    public abstract partial class CdmaActiveSetFchQofMaskIdentityComposer
        : Refinement.Composer.Composer
    {
        #region Methods and Properties
        /// <summary>
        /// With no earlier element, or one already out of context, nothing is sent, so repeated
        /// calls produce a single out-of-context element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaActiveSetFchQofMaskIdentity != null && this.LatestCdmaActiveSetFchQofMaskIdentity.InContext)
            {
                this.LatestCdmaActiveSetFchQofMaskIdentity = new CdmaActiveSetFchQofMaskIdentity(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaActiveSetFchQofMaskIdentity);
            }
        }
        #endregion
        
        #region Methods and Properties
        protected void CreateIfChanged(UtcTime utcTime, System.Collections.Generic.IEnumerable<System.Byte> value)
        {
            // SequenceEqual compares entries one by one in order, so {1,2} against {2,1} counts as
            // a change, as does any difference in length.
            if (this.LatestCdmaActiveSetFchQofMaskIdentity == null || !this.LatestCdmaActiveSetFchQofMaskIdentity.InContext
                || !System.Linq.Enumerable.SequenceEqual(this.LatestCdmaActiveSetFchQofMaskIdentity.Value,value))
            {
                this.Create(utcTime,value);
            }
        }
        #endregion
        
        #region Private Property
        protected NORRIRA.InformationElement.CdmaActiveSetFchQofMaskIdentity LatestCdmaActiveSetFchQofMaskIdentity
        {
            get { return this.latestCdmaActiveSetFchQofMaskIdentity; }
            private set { this.latestCdmaActiveSetFchQofMaskIdentity = value; }
        }
        
        private CdmaActiveSetFchQofMaskIdentity latestCdmaActiveSetFchQofMaskIdentity;
        #endregion
        
        #region Private Method
        /// <summary>
        /// Stores the new element before sending it, so the next CreateIfChanged compares against
        /// exactly what was just sent.
        /// </summary>
        private void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<System.Byte> value)
        {
            this.LatestCdmaActiveSetFchQofMaskIdentity = new CdmaActiveSetFchQofMaskIdentity(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaActiveSetFchQofMaskIdentity);
        }
        #endregion
        
    }
}
