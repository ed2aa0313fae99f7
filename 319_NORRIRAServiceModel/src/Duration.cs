/*
 * Runs a session that simply waits. In continuous mode it blocks on the session context until the
 * session ends. Otherwise it waits one second per loop pass for the configured duration, which
 * random mode lengthens by a random whole number of seconds up to the maximum. After each second
 * it reports progress and stops if the session was cancelled or failed. All timed waiting goes
 * through the waitMethod delegate set in the constructor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain;
using NORRIRA.Domain.License;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using Resources = NORRIRA.ServiceModel.Properties.Resources;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.ServiceModel
{
  [LicenseProvider(typeof(NORRIRA.Domain.License.LicenseProvider))]
  [ServiceAttribute("DurationServiceDescription", typeof(Properties.Resources), ServiceCategories.Control | ServiceCategories.Internal, typeof(DurationSettings))]
  [ServiceIdentityAttribute(ServiceIdentity.Duration)]
  [ServiceIdentityLicense(ServiceIdentity.Duration)]
  public class Duration : 
    InternalService<DurationSettings, DurationSettingsParameters>
  {
    public Duration(Identity serviceProviderInstanceIdentity, 
      ServiceSessionFactory factory, 
      IServiceManager manager)
      : base(serviceProviderInstanceIdentity, factory, manager)
    {
      // The timed loop calls this delegate rather than the context directly, and it passes on the
      // one-second span unchanged.
      waitMethod = (context, duration) =>
        {
          context.Wait(duration);
        };
    }

    protected override int OnGetMaxConcurrentSessions(
      DurationSettingsParameters settings)
    {
      return DefaultNoOfConcurrentSessions;
    }

    protected override ValidationResults OnCanStart(
      DurationSettingsParameters settingsSet)
    {
      return new ValidationResults();
    }

    protected override SessionResult OnExecute(
      SessionContext<DurationSettingsParameters> sessionContext)
    {
      DurationSettingsParameters settings = sessionContext.Settings;
      if (settings.Continuous == false)
      {
        {

          TimeSpan wantedDuration = settings.Duration;

          Double wantedDurationSeconds = wantedDuration.TotalSeconds;

          {
            if (settings.Mode == DurationMode.Random)
            {
              TimeSpan durationMax = settings.MaxDuration;
              // The gap is truncated to whole seconds. With Duration 10 s and MaxDuration 15 s it
              // is 5, and Next(6) yields 0 to 5, so the wait is 10 to 15 s. A maximum at or below
              // Duration adds nothing.
              int deviationSeconds =
                (int)(durationMax.TotalSeconds - wantedDuration.TotalSeconds);
              if (deviationSeconds > 0)
              {
                int randomSeconds = new Random().Next(deviationSeconds + 1);
                wantedDurationSeconds += randomSeconds;
              }
            }
            UInt64 secondsWaited = 0;
            // A fractional target rounds up: 10.5 s gives passes for 0 through 10, which is eleven
            // one-second waits. A zero target skips the loop entirely.
            while (secondsWaited < wantedDurationSeconds)
            {
              waitMethod(sessionContext, TimeSpan.FromSeconds(1));

              TimeSpan elapsed = TimeSpan.FromSeconds(secondsWaited);
              {
                // This is computed before the increment, so reports start at 0 and stay below 100,
                // and elapsed lags the wait just done by one second.
                int percent =
                  (int)((secondsWaited / wantedDurationSeconds) * 100.0d);
                sessionContext.ReportProgress(
                  new ProgressReport(
                    percent,
                    String.Format(
                      CultureInfo.CurrentUICulture,
                      Properties.Resources.StringProgressReportFormat,
                      this.Name,
                      elapsed,
                      TimeSpan.FromSeconds(wantedDurationSeconds))));

                // Check for cancel / terminate
                sessionContext.ThrowIfCancelledOrFailed();
              }

              secondsWaited++;
            }
          }
        }
      }
      else
      {
        sessionContext.Wait();
      }

      return new SessionResult();
    }

    private System.Action<SessionContext<DurationSettingsParameters>, TimeSpan> waitMethod;
  }
}
