using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Xml.Serialization;
using License = System.ComponentModel.License;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.ServiceModel
{

  [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
  internal sealed class ActivateCountHandler : ILicensedObject, IActivateCountHandler
  {
    private string m_recurringIdentity;

    //don't interrupt this by spender code, deadlocks are harddebugable
    private static readonly ReaderWriterLockSlim m_lock =
        new ReaderWriterLockSlim(LockRecursionPolicy.NoRecursion);

    /// map from m_recurringIdentity -> License
    private static readonly Dictionary<string, License> m_licenses = new Dictionary<string, License>();

    /// <summary>
    /// checks if a service can start without actually acquiring a count
    /// the service has to use acquire to be really started and to
    /// consume a count.  This means after CanActivate there can be an exception!
    /// </summary>
    /// <returns>a license if an activation is possible, null otherwise</returns>
    public License CanActivate()
    {
      Tracer.Write(
          TraceCategory.Business,
          TraceEventType.Verbose,
          "CanActivate for service {0} requested",
          m_recurringIdentity);
      return CheckLicense(false);
    }


    /// <summary>
    /// tries to activate a service
    /// </summary>
    /// <returns>a license if an activation was possible, null otherwise</returns>
    public License Activate()
    {
      Tracer.Write(
        TraceCategory.Business,
        TraceEventType.Verbose,
        "Activation of service {0} requested",
        m_recurringIdentity);
      return CheckLicense(true);
    }


    /// <summary>
    /// deactivate a service, release a count
    /// </summary>
    public void Deactivate()
    {
      m_lock.EnterWriteLock();
      try
      {
        m_licenses.Remove(m_recurringIdentity);
      }
      finally
      {
        m_lock.ExitWriteLock();
      }
    }


    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="recurringIdentity">Identitier of recurringIdentity control to handle.</param>
    public ActivateCountHandler(string recurringIdentity)
    {
      m_recurringIdentity = String.Empty;
      if (String.IsNullOrEmpty(recurringIdentity))
      {
        m_recurringIdentity = Guid.NewGuid().ToString();
      }
      else
      {
        m_recurringIdentity = recurringIdentity;
      }
    }


    private License CheckLicense(bool keepLicense)
    {
      m_lock.EnterUpgradeableReadLock();
      License license;
      try
      {
        if (!m_licenses.TryGetValue(m_recurringIdentity, out license))
        {
          if (keepLicense)
          {
            m_lock.EnterWriteLock();
            try
            {
              license = NORRIRA.Domain.License.LicenseManager.TryGetLicense(this);
              if (license != null)
              {  // save license!
                m_licenses.Add(m_recurringIdentity, license);
              }
            }
            finally
            {
              m_lock.ExitWriteLock();
            }
          }
          else
          {
            license = NORRIRA.Domain.License.LicenseManager.TryGetLicense(this);
          }
        }
      }
      catch (LicenseException)
      {
        license = null;
      }
      finally
      {
        m_lock.ExitUpgradeableReadLock();
      }
      return license;
    }


    /// <summary>
    /// the number of services which are currently active
    /// </summary>
    private static int ActiveCount
    {
      get
      {
        if (m_lock.IsWriteLockHeld)
        {  // this is a hard to find bug, so a little bit self-debugging
          return m_licenses.Count;
        }
        m_lock.EnterReadLock();
        try
        {
          return m_licenses.Count;
        }
        finally
        {
          m_lock.ExitReadLock();
        }
      }
    }


    /// <summary>
    /// the current activation count (after this last activation) - 
    /// 'activation' is the code which increments the count,
    /// it can be done by CanActivate or Activate, the count is incremented
    /// even if the license is not granted 
    /// </summary>
    public LicenseTicket Ticket
    {
      get { return new ActivateCountLicenseTicket(ActiveCount + 1); }
    }
  }
}
