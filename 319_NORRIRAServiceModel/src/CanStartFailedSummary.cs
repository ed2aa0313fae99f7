/*
 * Failure summary with no service identity and the status CanStartFailed, created only from inside
 * this assembly.
 */
using System;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel
{
  [Serializable]
  public class CanStartFailedSummary : FailureExecutionSummary
  {
    internal CanStartFailedSummary()
      : base(ServiceIdentity.None, Domain.ServiceModel.ServiceStatus.CanStartFailed)
    {
    }
  }
}
