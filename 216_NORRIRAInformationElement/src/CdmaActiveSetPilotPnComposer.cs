/*
 * Publishes CdmaActiveSetPilotPn elements while suppressing repeats, remembering the last one
 * sent. CreateIfChanged sends a valued element when there is none yet, when the last one is out of
 * context, or when ListComparer reports a difference. CreateOutOfContext sends a value-less
 * element only right after an in-context one.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using System.Collections.Generic;

namespace NORRIRA.InformationElement
{
	using NORRIRA.Refinement.Utility;
	[NORRIRA.Refinement.Composer.ComposesInformationElement( IdentityRepository.InformationElementIdentity.CdmaActiveSetPilotPn )]
	public abstract partial class CdmaActiveSetPilotPnComposer : Refinement.Composer.Composer
	{
		#region Methods and properties
		protected void CreateOutOfContext(UtcTime utcTime)
		{
			// Nothing is sent before the first element or when the last one is already out of
			// context, so repeated calls yield one out-of-context element.
			if( this.LatestCdmaActiveSetPilotPn != null && this.LatestCdmaActiveSetPilotPn.InContext )
			{
				this.LatestCdmaActiveSetPilotPn = new CdmaActiveSetPilotPn( utcTime, this.ProviderInstanceIdentity );
				this.Send( this.LatestCdmaActiveSetPilotPn );
			}
		}
		#endregion

		#region Methods and properties
		protected void CreateIfChanged(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
		{
			// Any non-zero result from ListComparer.CompareEnumerables counts as a change and
			// leads to Create.
			if( this.LatestCdmaActiveSetPilotPn == null || !this.LatestCdmaActiveSetPilotPn.InContext
				|| ListComparer.CompareEnumerables(this.LatestCdmaActiveSetPilotPn.Value, value) != 0)
			{
				this.Create(utcTime,value);
			}
		}
		#endregion

		#region Private properties
		protected NORRIRA.InformationElement.CdmaActiveSetPilotPn LatestCdmaActiveSetPilotPn
		{
			get { return this.latestCdmaActiveSetPilotPn; }
			private set { this.latestCdmaActiveSetPilotPn = value; }
		}
		private CdmaActiveSetPilotPn latestCdmaActiveSetPilotPn;
		#endregion

		#region Private methods
		private void Create(UtcTime utcTime, IEnumerable<CdmaPilotPn> value)
		{
			// Recorded before Send, so the next comparison in CreateIfChanged uses the element
			// that was just sent.
			this.LatestCdmaActiveSetPilotPn = new CdmaActiveSetPilotPn( utcTime, this.ProviderInstanceIdentity, value );
			this.Send(this.LatestCdmaActiveSetPilotPn);
		}
		#endregion

	}
}
