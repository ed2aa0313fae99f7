/*
 * Receives workflow tracking callbacks and keeps one ServiceExecutionSummaryModel per workflow run
 * in ServiceExecutionSummary. A Started workflow event creates a new model and makes it the
 * current one. User tracking records that carry service or addition events are forwarded to that
 * current model. A Completed or Terminated event may write the current model's rows to a log file,
 * depending on a per-user registry value. User records are only recorded once a Started event has
 * set the current model.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime.Tracking;
using System.IO;
using System.Globalization;
using Microsoft.Win32;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Trace;
using NORRIRA.Configuration;
using NORRIRA.Domain;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceControl;

#endregion


namespace NORRIRA.ServiceControl.Designer
{
    internal class ServiceExecutionSummaryPresentationModel : INotifyPropertyChanged, IServiceControlTracker
    {
        #region Constructors
        /// <summary>
        /// The model added here sits first in the collection but is never assigned to
        /// m_executionSummary, so it receives no updates; records go to the models created on
        /// Started.
        /// </summary>
        public ServiceExecutionSummaryPresentationModel(IServiceProviderManager serviceProviderManager,Action<string> showSummaryHandler)
        {
            PropertyChanged = delegate { };
            this.serviceProviderManager = serviceProviderManager;
            m_showSummaryHandler = showSummaryHandler;
            ServiceExecutionSummary = new ObservableCollection<ServiceExecutionSummaryModel>();
            ServiceExecutionSummary.Add(new ServiceExecutionSummaryModel(m_showSummaryHandler));
        }
        #endregion

        #region Constants

        private const String ServiceExecutionSummaryPropertyName = "ServiceExecutionSummary";

        #endregion

        #region Properties

        public ObservableCollection<ServiceExecutionSummaryModel> ServiceExecutionSummary { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// Activity tracking records are accepted and ignored.
        /// </summary>
        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            
        }

        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            // When UserData holds neither event type, both casts yield null and the record is
            // dropped; the service event is checked first.
            ServiceEventArgs args = userRecord.UserData as ServiceEventArgs;
            AdditionEventArgs addErgs = userRecord.UserData as AdditionEventArgs;

            if (args != null)
            {
                // A service event is forwarded when IsSucceeded reports success and again when the
                // status is Failed; events matching neither check are dropped.
                if (args.Status.IsSucceeded())
                {
                    // Null until the first Started workflow event, so earlier records are lost.
                    if (m_executionSummary != null)
                    {
                        m_executionSummary.UpdateEntry(args);
                    }
                }
                if (args.Status == ServiceStatus.Failed)
                {
                    if (m_executionSummary != null)
                    {
                        m_executionSummary.UpdateEntry(args);
                    }
                }
            }
            else if(addErgs != null)
            {
                // Only Completed and Error additions are recorded; these are distinct values, so
                // an addition event is forwarded at most once.
                if (addErgs.Status == AdditionStatus.Completed)
                {
                    if (m_executionSummary != null)
                    {
                        m_executionSummary.UpdateEntry(addErgs);
                    }
                }

                if (addErgs.Status == AdditionStatus.Error)
                {
                   if (m_executionSummary != null)
                   {                           
                        m_executionSummary.UpdateEntry(addErgs);                          
                   } 
                }

            }
        }

        /// <summary>
        /// Only Started, Completed and Terminated events act here; any other workflow event leaves
        /// the state unchanged.
        /// </summary>
        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            Boolean displayExecutionSummary = false;

            if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Started)
            {
                // Each run gets a fresh, empty model appended, so summaries of earlier runs stay
                // in the collection.
                m_executionSummary = new ServiceExecutionSummaryModel(m_showSummaryHandler);
                ServiceExecutionSummary.Add(m_executionSummary);
            }
            else if((workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Completed) ||
                    (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Terminated))
            {
                // Subkeys are opened read-only; a missing key at any level skips the export
                // without tracing.
                RegistryKey applicationKey = Registry.CurrentUser;
                if (applicationKey != null)
                {
                    RegistryKey norriraKey = applicationKey.OpenSubKey(@"Software\NORRIRA");
                    if (norriraKey != null)
                    {
                        RegistryKey instanceKey = norriraKey.OpenSubKey(@"ScriptManager");
                        if (instanceKey != null)
                        {
                            try
                            {
                                // A missing value casts to null and Boolean.Parse throws
                                // ArgumentNullException, caught below; "True" or "false" parse in
                                // any letter case.
                                displayExecutionSummary = Boolean.Parse((String)instanceKey.GetValue("DisplayExecutionSummaryOnce"));
                                if (displayExecutionSummary)
                                {
                                    // Rows are read through the view's Source, which the model set
                                    // to Entries, so file order follows insertion order rather
                                    // than the Equipment sort.
                                    ObservableCollection<ServiceExecutionStatisticItem> statItems = m_executionSummary.EntriesView.Source as ObservableCollection<ServiceExecutionStatisticItem>;
                                    if (statItems != null)
                                    {
                                        // FileMode.Create truncates an existing file, so it holds
                                        // only the most recently finished run.
                                        String filePath = Path.Combine(NORRIRA.Configuration.FileLocator.Instance.ApplicationPath, @"ExecutionSummary.log");
                                        TextWriter tw = new StreamWriter(new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite));

                                        foreach (ServiceExecutionStatisticItem item in statItems)
                                        {
                                            // A row is matched to the first provider whose label
                                            // content equals its Equipment; rows without a
                                            // matching provider or descriptor are left out of the
                                            // file.
                                            NORRIRA.Domain.ServiceModel.IServiceProvider sp = serviceProviderManager.ServiceProviders.Where(p => p.Label.Content == item.Equipment).FirstOrDefault();
                                            if (sp != null)
                                            {
                                                ServiceProviderDescriptor descriptor = sp.ProviderDescriptor;
                                                if (descriptor != null)
                                                {
                                                    Name manufacturer = descriptor.Manufacturer;
                                                    Name model = descriptor.Model;
                                                    // For Equipment "Pump1", Activity "Rinse" and counts
                                                    // 2, 0 and 1 this writes "Pump1 (<manufacturer> -
                                                    // <model>) - Service Rinse: Succeeded=2 - Aborted=0
                                                    // - Failed=1", with the descriptor's Manufacturer
                                                    // and Model formatted in between.
                                                    tw.WriteLine(string.Format(CultureInfo.CurrentCulture,
                                                   @"{0} ({1} - {2}) - Service {3}: Succeeded={4} - Aborted={5} - Failed={6}", item.Equipment,
                                                   manufacturer, model, item.Activity, 
                                                   item.Succeeded, item.Aborted, item.Failed));
                                                }
                                            }
                                        }
                                        tw.Close();
                                    }
                                }
                            }
                            catch (ArgumentNullException )
                            {
                                // Only the missing-value case is traced here.
                                Tracer.Write(
                                    TraceCategory.Configuration,
                                    TraceEventType.Error,
                                    "ProviderManager:: Unable to get DisplayExecutionSummaryOnce value, Missing valid value under HKCU/Software/NORRIRA/ScriptManager");
                            }

                        }
                    }
                }
            }
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Fields
        /// <summary>
        /// The run currently collecting rows; after Completed it still points at that run's model
        /// until the next Started replaces it.
        /// </summary>
        private ServiceExecutionSummaryModel m_executionSummary;
        /// <summary>
        /// Used only to look up manufacturer and model when writing the log file.
        /// </summary>
        private readonly IServiceProviderManager serviceProviderManager;
        private Action<string> m_showSummaryHandler;

        #endregion
    }
}
