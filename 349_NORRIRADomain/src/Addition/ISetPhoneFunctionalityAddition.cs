/*
 * Declares setting phone functionality from a raw integer, unlike the enum-based
 * ISetPhoneFunctionality.
 */
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("SetPhoneFunctionalityName", typeof(Resources))]
	public interface ISetPhoneFunctionalityAddition : IAddition
	{
		bool Set(int functionality);
	}
}
