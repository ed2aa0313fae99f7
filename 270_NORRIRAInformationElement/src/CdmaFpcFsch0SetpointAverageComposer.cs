using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Cdma2000 Temporary fpc_fsch0_setpoint_avg
	///
	/// Refining
	///   This description of Cdma2000 FPC FSCH Set Point block
	///   has been refined using the 'Refining' tool.
	///   If this description block is altered it will result in
	///   the software not being able to read and understand
	///   the information contained in the associated log packages.
	///               
	/// OriginalId
	///   Id = 0x9001 (MessageId: 36865)
	///               
	/// </summary>
	[ComposesInformationElement(InformationElementIdentity.CdmaFpcFsch0SetpointAverage)]
	public abstract class CdmaFpcFsch0SetpointAverageComposer : Composer
	{
		private CdmaFpcFsch0SetpointAverage s = null; 

		protected void Create(UtcTime utcTime, double value)
		{
			this.LatestCdmaFpcFsch0SetpointAverage = new CdmaFpcFsch0SetpointAverage(utcTime, base.ProviderInstanceIdentity,value );
			this.Send(this.LatestCdmaFpcFsch0SetpointAverage);
		}

		protected void CreateOutOfContext(UtcTime utcTime)
		{
			if (this.LatestCdmaFpcFsch0SetpointAverage != null) {
				if (this.LatestCdmaFpcFsch0SetpointAverage.InContext) {
					this.LatestCdmaFpcFsch0SetpointAverage = new CdmaFpcFsch0SetpointAverage(utcTime, base.ProviderInstanceIdentity);
					this.Send(this.LatestCdmaFpcFsch0SetpointAverage);
				}
			}
		}

		protected CdmaFpcFsch0SetpointAverage LatestCdmaFpcFsch0SetpointAverage 
		{
			get { return this.s; }
			private set { this.s = value; }
		}

	}
}
