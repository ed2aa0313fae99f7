using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for Sch0',
    /// LongDescription       : 'This description of Frame erasure rate for Sch0 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37033',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37033,
    /// Guid                 : 'ad4f6d21-620f-4936-9ef3-39949d966e28',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFrameErasureRateSch0)]
    public abstract class CdmaFrameErasureRateSch0Composer : Composer
    {
        private CdmaFrameErasureRateSch0 w = null; 
        
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestCdmaFrameErasureRateSch0 = new CdmaFrameErasureRateSch0(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaFrameErasureRateSch0);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaFrameErasureRateSch0 != null)
            {
                if (this.LatestCdmaFrameErasureRateSch0.InContext)
                {
                    this.LatestCdmaFrameErasureRateSch0 = new CdmaFrameErasureRateSch0(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestCdmaFrameErasureRateSch0);
                }
            }
        }

        protected CdmaFrameErasureRateSch0 LatestCdmaFrameErasureRateSch0 
        {
            get { return this.w; }
            private set { this.w = value; }
        }

    }
}
