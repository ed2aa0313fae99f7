/*
 * Looks up the latest cached information element by its identity within the service provider that
 * has the given label.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceControl.Conditions.InformationElement
{
	public interface IInformationElementStateMonitor
	{
		global::NORRIRA.Domain.Refinement.InformationElement GetInformationElement(InformationElementIdentity identity, Label serviceProviderLabel);
	}
}
