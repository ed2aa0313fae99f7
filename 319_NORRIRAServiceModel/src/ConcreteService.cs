/*
 * Base for services that hand the actual work to one of several executers, keyed by executer
 * label. The constructor keeps only licensed executers, keeps one executer per label and registers
 * the labels with a label manager. Validation, start checks, concurrency limits and execution all
 * look up the executer named by the settings' ExecuterLabel. Where a default executer is needed,
 * the empty label and then the first dictionary entry serve as fallbacks. Subclasses extend
 * behaviour through overloads that receive the selected executer or the typed result.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Domain.License;
using NORRIRA.Core;
using NORRIRA.Configuration.SettingsModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel.SettingsModel;

using NORRIRA.ServiceModel.Settings;
using NORRIRA.ServiceModel.Properties;

using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
    [Serializable]
    public abstract class ConcreteService<TExecuter, TResult, TSettings, TSettingsSet> :
        Service<TSettings, TSettingsSet>
        where TExecuter : class, IServiceExecuter<TSettingsSet, TResult>
        where TResult : SessionResult
        where TSettings : IServiceSettings
        where TSettingsSet : IServiceSettingsSet
    {
        /// <summary>
        /// At most one executer per label; after the constructor returns it holds at least one
        /// entry, which GetSelectedOrDefault relies on.
        /// </summary>
        private readonly Dictionary<string, TExecuter> serviceExecuters;

        /*--------------------------------------------------------------------------------------*/

        protected ConcreteService(
            TExecuter[] serviceExecuters,
            Identity serviceProviderInstanceIdentity, ServiceSessionFactory sessionFactory, IServiceManager manager,
            IServiceExecuterLabelManager executerLabelManager = null)
            : base(serviceProviderInstanceIdentity, sessionFactory, manager)
        {
            this.serviceExecuters = new Dictionary<string, TExecuter>();
            if (serviceExecuters == null)
                throw new ArgumentNullException(Properties.Resources.ServiceExecuterParamName);

            if (serviceExecuters.Length == 0)
                throw new ArgumentException(Properties.Resources.StringCollectionCannotBeEmpty, Properties.Resources.ServiceExecuterParamName);
            // An executer whose type is not a licensed object is always added. A licensed one is
            // added only when a license is present. Otherwise it is skipped without a trace.
            foreach (var executer in serviceExecuters)
            {
                if (!LicenseManager.IsLicensedObject(executer.GetType()))
                {
                    AddExecuter(executer);
                    continue;
                }
                if (!LicenseManager.HasLicense(executer.GetType()))
                    continue;
                AddExecuter(executer);
            }
            // Thrown when every supplied executer was skipped for lack of a license.
            if (this.serviceExecuters.Count == 0)
                throw new System.ComponentModel.LicenseException(GetType());

            // A null manager argument falls back to the shared ServiceExecuterLabelManager
            // instance.
            var validLabelManager = executerLabelManager ?? ServiceExecuterLabelManager.Instance;

            validLabelManager.AddLabels(Identity, this.serviceExecuters.Keys.ToArray());
        }

        /*--------------------------------------------------------------------------------------*/
        #region Service

        protected sealed override PersistentSettingsBase OnUpdateContextSettings()
        {
            // The empty label selects the default executer, falling back to the first entry, so
            // this never returns null.
            var contextExecuter = GetSelectedOrDefault("");
            return contextExecuter.ContextSettings;
        }

        protected sealed override ValidationResults OnCanStart(TSettingsSet settingsSet)
        {
            var canStartResults = new ValidationResults();

            // GetSelected yields null for an unknown label; the label must not be null, since
            // Dictionary lookup rejects null keys.
            var selectedExecuter = GetSelected(settingsSet.ExecuterLabel);
            var displayName = ServiceSettings.ExecuterLabelDisplayName;

            if (selectedExecuter == null)
            {
                canStartResults.AddResult(new ValidationResult(
                    string.Format(
                        CultureInfo.CurrentCulture,
                        Properties.Resources.StringInvalidExecuter,
                        displayName, settingsSet.ExecuterLabel),
                    settingsSet,
                    displayName,
                    string.Empty, null
                    ));
            }

            // The body runs at most once, because adding an error makes IsValid false. The error
            // is added only if no earlier error exists and some active session uses a different
            // label. Example: a session running with "A" blocks a start with "B".
            while (canStartResults.IsValid && CheckRunningSessionExecuter(settingsSet.ExecuterLabel) == false)
            {
                canStartResults.AddResult(new ValidationResult(
                        string.Format(
                            CultureInfo.CurrentCulture,
                            Properties.Resources.StringWrongExecuter,
                            displayName
                            ),
                        settingsSet,
                        displayName,
                        string.Empty, null
                        ));
            }
            if (!canStartResults.IsValid)
                return canStartResults;

            // Acts as an if. An unknown executer already returned above, so this runs once with a
            // non-null executer.
            while (selectedExecuter != null)
            {
                canStartResults.AddAllResults(selectedExecuter.CanStart(settingsSet));
                break;
            }
            // The subclass hook runs after the executer's own checks and adds its results to the
            // same collection.
            canStartResults.AddAllResults(OnCanStart(selectedExecuter, settingsSet));

            return canStartResults;
        }

        protected virtual ValidationResults OnCanStart(TExecuter executer, TSettingsSet settingsSet)
        {
            return new ValidationResults();
        }

        protected sealed override int OnGetMaxConcurrentSessions(TSettingsSet settings)
        {
            int concurrentSessions;
            // Without settings the largest executer limit is taken. Example: executers allowing 2
            // and 5 give 5 before the cap below.
            if (settings == null)
            {
                concurrentSessions = serviceExecuters.Values.Max(ex => ex.MaxConcurrentSessions);
            }
            else
            {
                // An unknown label falls back to the default executer instead of failing.
                var selectedExecuter = GetSelectedOrDefault(settings.ExecuterLabel);
                concurrentSessions = selectedExecuter.MaxConcurrentSessions;
            }

            // The result never exceeds ServiceMaxConcurrentSessions. Example: a cap of 3 and an
            // executer limit of 5 give 3.
            return Math.Min(ServiceMaxConcurrentSessions, concurrentSessions);
        }

        protected virtual int ServiceMaxConcurrentSessions
        {
            get { return DefaultNoOfConcurrentSessions; }
        }

        protected sealed override SessionResult OnExecute(SessionContext<TSettingsSet> sessionContext)
        {
            // Takes no fallback, so an unknown label yields null here. It relies on the label
            // having passed OnCanStart.
            TExecuter selectedExecuter = GetSelected(sessionContext.Settings.ExecuterLabel);
            // The session context takes the executer's trace category before the executer starts.
            sessionContext.SetExecuterTraceCategory(selectedExecuter.TraceCategory);

            return selectedExecuter.Start(sessionContext);
        }
        #endregion

        /* --------------------------------------------------------------------------------------------------------------------------*/
        #region Service execution summary

        protected sealed override Domain.ServiceModel.ServiceExecutionSummary OnPrepareExecutionSummary(SessionResult result)
        {
            // The cast throws InvalidCastException if the result is not a TResult.
            return OnExecutionSummary((TResult)result);
        }

        /*--------------------------------------------------------------------------------------*/

        protected virtual Domain.ServiceModel.ServiceExecutionSummary OnExecutionSummary(TResult result)
        {
            return base.OnPrepareExecutionSummary(result);
        }

        #endregion

        /*--------------------------------------------------------------------------------------*/
        #region Settings

        protected sealed override IServiceSettings OnCreateSettings(ISettingsValueProvider supportedValuesProvider = null)
        {
            // Settings are built from the default executer chosen through the empty label.
            return OnCreateSettings(GetSelectedOrDefault(""));
        }

        protected virtual IServiceSettings OnCreateSettings(TExecuter executer)
        {
            // An executer that does not implement ISettingsValueProvider is passed as null.
            return base.OnCreateSettings(executer as ISettingsValueProvider);
        }

        protected sealed override ValidationResults OnValidate(TSettingsSet settingsSet)
        {
            var validationResults = new ValidationResults();

            // An unknown label produces the same invalid-executer error that OnCanStart reports,
            // and the subclass hook is then skipped.
            var selectedExecuter = GetSelected(settingsSet.ExecuterLabel);
            if (selectedExecuter != null)
            {
                validationResults.AddAllResults(OnValidate(selectedExecuter, settingsSet));
            }
            else
            {
                var displayName = ServiceSettings.ExecuterLabelDisplayName;
                validationResults.AddResult(new ValidationResult(
                    string.Format(
                    CultureInfo.CurrentCulture, 
                    Properties.Resources.StringInvalidExecuter, 
                    displayName, settingsSet.ExecuterLabel),
                    settingsSet,
                    displayName,
                    string.Empty, null
                    ));
            }

            return validationResults;
        }

        protected virtual ValidationResults OnValidate(TExecuter executer, TSettingsSet settingsSet)
        {
            return new ValidationResults();
        }

        #endregion

        #region Service executer

        /// <summary>
        /// Replaces an entry with the same label only when the newcomer has higher priority, and
        /// logs an error trace. Example: an existing "X" with priority 1 and a new "X" with
        /// priority 2 leave the new one. On equal priority the first entry is kept and an
        /// information trace is written.
        /// </summary>
        private void AddExecuter(TExecuter executer)
        {
            TExecuter prevSelected;
            if (serviceExecuters.TryGetValue(executer.ExecuterLabel, out prevSelected))
            {
                if (prevSelected.ExecuterPriority < executer.ExecuterPriority)
                {
                    serviceExecuters.Remove(prevSelected.ExecuterLabel);
                    Tracer.Write(TraceCategory.Host, TraceEventType.Error,
                        Properties.Resources.StringHostNotFunctioning, executer.ExecuterLabel, GetType());
                }
                else if (prevSelected.ExecuterPriority == executer.ExecuterPriority)
                {
                    Tracer.Write(TraceCategory.Host, TraceEventType.Information,
                        Properties.Resources.ExecuterAlreadyExists, executer.ExecuterLabel, executer.ExecuterPriority, GetType());
                    return;
                }
            }

            // Drops a lower-priority newcomer without a trace, because the existing entry is still
            // present.
            if (serviceExecuters.ContainsKey(executer.ExecuterLabel))
                return;

            serviceExecuters.Add(executer.ExecuterLabel, executer);
        }

        /// <summary>
        /// Lookup order is the label, then the empty label, then whichever entry the dictionary
        /// enumerates first.
        /// </summary>
        private TExecuter GetSelectedOrDefault(string label)
        {
            TExecuter selectedExecuter = GetSelected(label);
            selectedExecuter = selectedExecuter ?? GetSelected("");
            selectedExecuter = selectedExecuter ?? serviceExecuters.Values.First();

            return selectedExecuter;
        }

        private TExecuter GetSelected(string label)
        {
            TExecuter selectedExecuter;
            serviceExecuters.TryGetValue(label, out selectedExecuter);

            return selectedExecuter;
        }

        /// <summary>
        /// Returns true when there are no active sessions or all active sessions use executerLabel.
        /// Example: sessions on "A" with "A" asked give true; with "B" asked give false.
        /// </summary>
        private bool CheckRunningSessionExecuter(string executerLabel)
        {
            return !ActiveSessions.Any() ||
                    !ActiveSessions.Any(s => s.Container.SessionContext.Settings.ExecuterLabel != executerLabel);
        }
        #endregion
    }
}
