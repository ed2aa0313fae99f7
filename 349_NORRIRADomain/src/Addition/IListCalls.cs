/*
 * Declares an addition with one query that returns the active or incoming calls as an array.
 */
using NORRIRA.Business;
using NORRIRA.Configuration;
using NORRIRA.Domain.Properties;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.Domain.Addition
{
	[CategoryGridCategory("ListCallsName", typeof(Resources))]
	public interface IListCalls : IAddition
	{
		CurrentCall[] QueryActiveOrIncomingCalls();
	}
}
