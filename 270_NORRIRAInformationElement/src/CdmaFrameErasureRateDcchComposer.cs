using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Description           : 'Frame erasure rate for DCCH',
	/// LongDescription       : 'This description of Frame erasure rate for DCCH has been refined using the 'Refining' tool. If this description block is altered it will result in the software not being able to read and understand the information contained in the associated log packages.',
	/// IESpec                : '(InformationElementIdentity)37036',
	/// EvolutionStatus       : 'Created',
	/// Category              : 'Measurement',
	/// University            : 'LAA',
	/// File                  : NA,
	/// Identity             :  37036,
	/// Guid                 : 'ff66ba22-65d0-47f6-8dd7-7a145f8dd870',
	/// DataTypeKind           : FloatPoint,
	/// PropertyAccessor       : Average,
	/// MessageId              : 5242886
	///
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaFrameErasureRateDcch)]
	public abstract class CdmaFrameErasureRateDcchComposer : Composer
	{
		private CdmaFrameErasureRateDcch t = null;

		protected void Create(UtcTime utcTime, PercentageValue value)
		{
			this.LatestCdmaFrameErasureRateDcch = new CdmaFrameErasureRateDcch(utcTime, this.ProviderInstanceIdentity, value);
			this.Send(this.LatestCdmaFrameErasureRateDcch);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaFrameErasureRateDcch != null)
			{
				if (this.LatestCdmaFrameErasureRateDcch.InContext)
				{
					this.LatestCdmaFrameErasureRateDcch = new CdmaFrameErasureRateDcch(utcTime, this.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaFrameErasureRateDcch);
				}
			}
		}
		
		protected CdmaFrameErasureRateDcch LatestCdmaFrameErasureRateDcch
		{
			get { return this.t; }
			private set { this.t = value; }
		}

	}
}
