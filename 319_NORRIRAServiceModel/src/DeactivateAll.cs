/*
 * Control service that deactivates each currently active channel it was given, with only one
 * session at a time. OnCanStart allows a start when at least one channel reports that it can
 * deactivate. OnExecute deactivates the active channels in turn and reports progress after each
 * one. It throws on the first channel that fails, and otherwise ends by releasing the count held
 * by the optional activate count handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using NORRIRA.Business;
using NORRIRA.Domain.License;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.ServiceModel.SettingsModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
  [ServiceIdentity(ServiceIdentity.DeactivateAll)]
  [ServiceIdentityLicense(ServiceIdentity.DeactivateAll)]
  [System.ComponentModel.LicenseProvider(typeof(LicenseProvider))]
  [Service("StringDeactivateAllServiceDescription", typeof(Properties.Resources),
    ServiceCategories.Control, typeof(ActivateDeactivateAllSettings))]
  [ToolboxBitmap(typeof(ResourceFinder), DeactivateAll.Bitmap)]
  public class DeactivateAll : InternalService<ActivateDeactivateAllSettings, ActivateDeactivateAllSettingsParameters>
  {
    public const string Bitmap = "ServicesControlCon.png";

    private readonly IActivateCountHandler activateCountHandler;
    private readonly IEnumerable<IActivateDeactivate> channels;


    internal DeactivateAll(IEnumerable<IActivateDeactivate> channels, Identity serviceProviderInstanceIdentity, IActivateCountHandler activateCountHandler, ServiceSessionFactory sessionFactory, IServiceManager manager)
      : base(serviceProviderInstanceIdentity, sessionFactory, manager)
    {
      // Copied to a list once, so Count and the repeated enumerations below see the same channels
      // even if the caller's sequence is lazy.
      this.channels = channels.ToList();
      this.activateCountHandler = activateCountHandler;
    }


    protected override int OnGetMaxConcurrentSessions(ActivateDeactivateAllSettingsParameters settings)
    {
      return 1;
    }


    protected override ValidationResults OnCanStart(ActivateDeactivateAllSettingsParameters settingsSet)
    {
      var results = new ValidationResults();
      // Any stops at the first channel whose CanDeactivate result is valid, so results only
      // gathers the messages of channels checked before that one; null entries are traced and
      // count as unable.
      var any = channels.Any(ch =>
      {
        if (ch != null)
        {
          var res = ch.CanDeactivate();
          results.AddAllResults(res);
          return res.IsValid;
        }
        else
        {
          NORRIRA.Core.Trace.Tracer.Write(
            NORRIRA.Core.Trace.TraceCategory.Service,
            NORRIRA.Core.Trace.TraceEventType.Warning,
            "Unexpected NULL in OnCanStart");
        }
        return false;
      });
      // One able channel is enough and gives empty results; otherwise the collected failures are
      // returned. With no channels Any is false, and the still empty results object is returned.
      return any ? new ValidationResults() : results;
    }


    protected override SessionResult OnExecute(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext)
    {
      sessionContext.ThrowIfCancelledOrFailed();
      // The divisor counts inactive channels too, so progress can end below 100: with 4 channels
      // of which 2 are active, the reports are 25 and then 50. With no channels the loop never
      // divides.
      int total = channels.Count();
      int progress = 0;
      foreach (var channel in channels.Where(ch => ch.IsActive))
      {
        // A false result aborts the whole run; channels deactivated earlier in the loop are not
        // reactivated.
        if (!channel.Deactivate(sessionContext))
        {
          throw new ServiceExecutionException(new ErrorCause(ErrorCauseIdentity.Generic, "Deactivation failed."));
        }

        sessionContext.ThrowIfCancelledOrFailed();
        var p = (++progress) * 100 / total;
        sessionContext.ReportProgress(new Core.Synchronization.ProgressReport(p));
      }

      //Release licence in case the deactivate was remote
      if (activateCountHandler != null)
        activateCountHandler.Deactivate();

      return new SessionResult();
    }
  }
}
