/*
 * Exposes the domain GrantLicense in this namespace, with an internal constructor that passes its
 * arguments to the base.
 */
using NORRIRA.Domain.License;

namespace NORRIRA.SRMEvaluator
{
  public class GrantLicense : Domain.License.GrantLicense
  {
    internal GrantLicense(LicenseTicket ticket, string assemblyFullName)
      : base(ticket, assemblyFullName)
    { 
    }
  }
}
