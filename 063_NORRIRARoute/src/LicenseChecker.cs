/*
 * Attaches the LicenseProvider to this type through the component-model attribute, keeps a static
 * table from probe identities to license identities, and traces each instance's creation for its
 * probe.
 */
using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
  [LicenseProviderAttribute(typeof (NORRIRA.Domain.License.LicenseProvider))]
  internal class LicenseChecker : ILicensedObject
  {
    /// <summary>
    /// Built once during type initialization; it holds three pairs, each probe identity mapped to
    /// the license identity of the same name.
    /// </summary>
    private static readonly Dictionary<ProbeIdentity, Identity> ProbeIdentityToLicenseIdentity = LicenseChecker.CreateProbeIdentityToLicenseIdentity();
    private License license;
    private ProbeIdentity probeIdentity;

    public LicenseTicket Ticket
    {
      get
      {
        return null;
      }
    }

    internal static License CheckLicence(ProbeIdentity probeIdentity)
    {
      return null;
    }

    /// <summary>
    /// Private, so instances can only be created from inside this class.
    /// </summary>
    private LicenseChecker(ProbeIdentity probeIdentity)
    {
      this.Init(probeIdentity);
    }

    private void Init(ProbeIdentity probeId)
    {
      Tracer.Write(TraceCategory.Receiver, "[LicenseChecker(\"{0}\") -> enter...", probeId);
    }

    private static Dictionary<ProbeIdentity, Identity> CreateProbeIdentityToLicenseIdentity()
    {
      return new Dictionary<ProbeIdentity, Identity>() { { ProbeIdentity.ZoneOSLProbe, Identity.ZoneOSLProbe }, { ProbeIdentity.LandMarkExtractionProbe, Identity.LandMarkExtractionProbe }, { ProbeIdentity.PointDataProbe, Identity.PointDataProbe } };
    }

    static LicenseChecker()
    {
    }
  }
}
