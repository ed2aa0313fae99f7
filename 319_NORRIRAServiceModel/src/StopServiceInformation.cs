using System;

namespace NORRIRA.ServiceModel
{
	[Serializable]
	public class StopServiceInformation : ServiceInformation
	{
		#region Constructors
		protected StopServiceInformation( NORRIRA.Domain.ServiceModel.ServiceExecutionSummary summary )
			: base( NORRIRA.Domain.ServiceModel.ServiceAction.Stop, summary )
		{
		}
		#endregion
	}
}
