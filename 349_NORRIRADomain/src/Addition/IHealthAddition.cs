/*
 * Declares an addition exposing a health state and the reason for its last change, with
 * CheckHealth returning a state on demand.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Equipment;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("HealthAdditionName", typeof(Resources))]
	public interface IHealthAddition : IAddition
	{
		HealthState HealthState { get; }

		HealthStateChangeReason LastReason { get; }

		HealthState CheckHealth();
	}
}
