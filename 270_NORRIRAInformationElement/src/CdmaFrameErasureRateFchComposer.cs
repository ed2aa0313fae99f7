using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for FCH',
    /// LongDescription       : 'This description of Frame erasure rate for FCH has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37034',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37034,
    /// Guid                 : 'e89978a3-pelvavel3-4c8b-b63d-c36b38446470',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFrameErasureRateFch)]
    public abstract class CdmaFrameErasureRateFchComposer : Composer
    {
        private CdmaFrameErasureRateFch u = null; 
        
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestCdmaFrameErasureRateFch = new CdmaFrameErasureRateFch(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaFrameErasureRateFch);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaFrameErasureRateFch != null)
            {
                if (this.LatestCdmaFrameErasureRateFch.InContext)
                {
                    this.LatestCdmaFrameErasureRateFch = new CdmaFrameErasureRateFch(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestCdmaFrameErasureRateFch);
                }
            }
        }

        protected CdmaFrameErasureRateFch LatestCdmaFrameErasureRateFch 
        {
            get { return this.u; }
            private set { this.u = value; }
        }

    }
}
