/*
 * Internal lookup that returns an InformationElement for an identity and a service provider Label.
 */
namespace NORRIRA.ServiceControl.Conditions.InformationElement
{
    using NORRIRA.DataModel;
    using Domain.Refinement;
    using IdentityRepository;

    internal interface IInformationElementStateMonitor
    {
        InformationElement GetInformationElement(InformationElementIdentity identity, Label serviceProviderLabel);
    }
}
