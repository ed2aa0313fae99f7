/*
 * Serializable summary for activate and deactivate runs; it only passes identity and status to its
 * base.
 */
using System;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.ServiceModel
{
  [Serializable]
  class ActivateDeactivateExecutionSummary : ServiceExecutionSummary
  {
    public ActivateDeactivateExecutionSummary(ServiceIdentity serviceIdentity, ServiceStatus status) : base(serviceIdentity, status)
    {
    }
  }
}
