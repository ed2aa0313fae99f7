using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement 
{
    /// <summary>
    /// Description           : 'Frame erasure rate for Sch1',
    /// LongDescription       : 'This description of Frame erasure rate for Sch1 has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
    /// IESpec                : '(InformationElementIdentity)37029',
    /// EvolutionStatus       : 'Created',
    /// Category              : 'Measurement',
    /// University            : 'LAA',
    /// File                  : NA,
    /// Identity             :  37029,
    /// Guid                 : '8d7adb73-372e-4d34-a46e-71fcf8a68d29',
    /// DataTypeKind           : FloatPoint,
    /// PropertyAccessor       : Average,
    /// MessageId              : 5242886
    ///
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFrameErasureRateSch1)]
    public abstract class CdmaFrameErasureRateSch1Composer : Composer
    {
        private CdmaFrameErasureRateSch1 x = null; 
        
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            this.LatestCdmaFrameErasureRateSch1 = new CdmaFrameErasureRateSch1(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestCdmaFrameErasureRateSch1);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestCdmaFrameErasureRateSch1 != null)
            {
                if (this.LatestCdmaFrameErasureRateSch1.InContext)
                {
                    this.LatestCdmaFrameErasureRateSch1 = new CdmaFrameErasureRateSch1(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestCdmaFrameErasureRateSch1);
                }
            }
        }

        protected CdmaFrameErasureRateSch1 LatestCdmaFrameErasureRateSch1 
        {
            get { return this.x; }
            private set { this.x = value; }
        }

    }
}
