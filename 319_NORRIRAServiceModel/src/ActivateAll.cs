/*
 * Activates every channel it is given as one control-service run, allowing one session at a time.
 * OnCanStart runs the license and administrator checks first and only then asks the channels
 * whether any can be activated. OnExecute claims a license through the count handler and activates
 * each inactive channel while reporting progress. On any exception it releases the license count
 * and deactivates the channels it collected, then rethrows. The count handler and account control
 * may be null, and their checks are then skipped.
 */
namespace NORRIRA.ServiceModel
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using Microsoft.Practices.EnterpriseLibrary.Validation;
  using NORRIRA.Core.Security;
  using NORRIRA.Core.Synchronization;
  using NORRIRA.Domain.License;
  using NORRIRA.Domain.ServiceModel;
  using NORRIRA.IdentityRepository;
  using NORRIRA.ServiceModel.Resources;
  using NORRIRA.ServiceModel.SettingsModel;

  [ToolboxBitmap(typeof(ResourceFinder), Bitmap)]
  [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
  [ServiceIdentity(ServiceIdentity.ActivateAll)]
  [ServiceAttribute(
    "StringActivateAllServiceDescription",
    typeof(Properties.Resources),
    ServiceCategories.Control,
    typeof(ActivateDeactivateAllSettings))]
  [ServiceIdentityLicense(ServiceIdentity.ActivateAll)]
  public class ActivateAll : InternalService<ActivateDeactivateAllSettings, ActivateDeactivateAllSettingsParameters>
  {
    public const string Bitmap = "ServicesControlCon.png";

    private readonly IActivateCountHandler activateCountHandler;
    private readonly IEnumerable<IActivateDeactivate> channels;
    private readonly IUserAccountControl userAccountControl;

    internal ActivateAll(IEnumerable<IActivateDeactivate> channels, Identity serviceProviderInstanceIdentity, IActivateCountHandler activateCountHandler, ServiceSessionFactory sessionFactory, IServiceManager manager, IUserAccountControl userAccountControl)
      : base(serviceProviderInstanceIdentity, sessionFactory, manager)
    {
      // Copied into a list once, so the repeated Count() calls and loops in OnExecute all see the
      // same channels.
      this.channels = channels.ToList();
      this.userAccountControl = userAccountControl;
      this.activateCountHandler = activateCountHandler;
    }

    protected override int OnGetMaxConcurrentSessions(ActivateDeactivateAllSettingsParameters settings)
    {
      // A limit of 1 makes Service.CanStart refuse a new start while this service has any session
      // recorded.
      return 1;
    }

    protected override ValidationResults OnCanStart(ActivateDeactivateAllSettingsParameters settingsSet)
    {
      var results = new ValidationResults();

      if (this.activateCountHandler != null)
      {
        // A null return from CanActivate counts as no license being available.
        var l = this.activateCountHandler.CanActivate();      
        if (l == null)
        {
          results.AddResult(new ValidationResult(Properties.Resources.StringNotEnoughLicensesToActivate, null, string.Empty, string.Empty, null));
        }
      }

      if (this.userAccountControl != null)
      {
        if (!this.userAccountControl.IsRunAsAdmin)
        {
          results.AddResult(new ValidationResult(Properties.Resources.StringNotAdmin, null, string.Empty, string.Empty, null));
        }
      }

      // License or administrator failures end the check here, so the channels are not queried.
      if (!results.IsValid)
      {
        return results;
      }

      var channelResults = new ValidationResults();

      // Any stops at the first channel with valid results, so channelResults holds results only up
      // to that channel; with A invalid, B valid and C after them, C's CanActivate never runs.
      var hasActivateOrDeactivate = this.channels.Any(ch =>
      {
        var chResults = ch.CanActivate();
        channelResults.AddAllResults(chResults);
        return chResults.IsValid;
      });

      // Here results is still valid, so the start is allowed and the errors of the channels before
      // the valid one are dropped.
      if (hasActivateOrDeactivate)
      {
        return results;
      }

      results.AddAllResults(channelResults);

      return results;
    }

    protected override SessionResult OnExecute(SessionContext<ActivateDeactivateAllSettingsParameters> sessionContext)
    {
      sessionContext.ThrowIfCancelledOrFailed();
      
      if (this.activateCountHandler != null)
      {
        // The returned object is disposed as soon as the null check passes; a null return stops
        // the run before any channel is touched.
        using (var license = this.activateCountHandler.Activate())
        {
          if (license == null)
          {
            throw new ServiceExecutionException(new Business.ErrorCause(default(ErrorCauseIdentity), "NotEnoughLicensesToActivate"));
          }
        }
      }

      var activatedChannels = new List<IActivateDeactivate>();
      
      try
      {
        var numberOfchannels = this.channels.Count();
        var channelIndex = 0;

        foreach (var channel in this.channels)
        {
          if (channel.IsActive)
          {
            activatedChannels.Add(channel);
          }
          else
          {
            if (!channel.Activate(sessionContext))
            {
              throw new ServiceExecutionException(new Business.ErrorCause(default(ErrorCauseIdentity), "NodeActivationError"));
            }
            else
            {
              activatedChannels.Add(channel);
            }

            sessionContext.ThrowIfCancelledOrFailed();
            // Only channels activated here advance the count, but it is divided by all channels
            // with integer division: with 3 inactive channels the reports are 33, 66 and 100; with
            // 4 channels of which 2 were already active, they stop at 50.
            var percentage = ++channelIndex * 100 / numberOfchannels;
            sessionContext.ReportProgress(new ProgressReport(percentage));
          }
        }
      }
      catch
      {
        if (this.activateCountHandler != null)
        {
          this.activateCountHandler.Deactivate();
        }

        // The list holds both channels that were already active and ones activated in this run,
        // and all of them are deactivated; if it already holds every channel, for example after a
        // cancellation that follows the last activation, nothing is deactivated.
        if (activatedChannels.Count != this.channels.Count())
        {
          foreach (var ch in activatedChannels)
          {
            ch.Deactivate(sessionContext);
          }
        }

        throw;
      }

      return new SessionResult();
    }
  }
}
