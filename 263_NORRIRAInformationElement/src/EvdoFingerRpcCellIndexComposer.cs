/*
 * Abstract base for producers of the byte-list element. Create wraps each new byte sequence in an
 * element and sends it. CreateOutOfContext sends one element with no value when the last one sent
 * was still in context. A reference to whatever was sent last is kept.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EvdoFingerRpcCellIndex)]
    public abstract class EvdoFingerRpcCellIndexComposer : Composer
    {
        private EvdoFingerRpcCellIndex latestEvdoFingerRpcCellIndex;

        /// <summary>
        /// Every call sends, even when the sequence matches the previous one; how the sequence is
        /// stored is left to the element's constructor.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<byte> value)
        {
            this.LatestEvdoFingerRpcCellIndex = new EvdoFingerRpcCellIndex(utcTime, base.ProviderInstanceIdentity, value);
            base.Send(this.LatestEvdoFingerRpcCellIndex);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no earlier element, or one already out of context, nothing is sent, so repeated
            // calls add no duplicate markers.
            if ((this.LatestEvdoFingerRpcCellIndex != null) && this.LatestEvdoFingerRpcCellIndex.InContext)
            {
                this.LatestEvdoFingerRpcCellIndex = new EvdoFingerRpcCellIndex(utcTime, base.ProviderInstanceIdentity);
                base.Send(this.LatestEvdoFingerRpcCellIndex);
            }
        }

        protected EvdoFingerRpcCellIndex LatestEvdoFingerRpcCellIndex
        {
            get
            {
                return this.latestEvdoFingerRpcCellIndex;
            }
            private set
            {
                this.latestEvdoFingerRpcCellIndex = value;
            }
        }
    }
}
