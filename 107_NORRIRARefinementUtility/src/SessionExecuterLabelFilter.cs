/*
 * Tracks which session identities belong to a script whose executer label is in an accepted set,
 * so report handlers can ask whether a session counts. The constructor fills the label set from
 * the producer and the given service identities. Register then adds a session when a start or
 * reconfigure carries an accepted label, UnRegister removes it on stop, reconfigure or idle, and
 * IsRegistered answers from the resulting session set. A reconfigure passes through both Register
 * and UnRegister, so the order in which a caller invokes them decides whether that session stays
 * listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Helps to determnine if the reports belong to a certain script session. Please see called methods in order to understand
    /// which servicesettings that is caught.
    /// </summary>
    /// <remarks></remarks>
    public partial class SessionExecuterLabelFilter
    {
        private const string NullExecuterLabel = null;
        private const string EmptyExecuterLabel = "";
        private const int OnDeviceDefaultSessionIdentity = 0;
        private readonly ProducerIdentity producerIdentity;
        private readonly HashSet<string> serviceExecuterLabels;
        /// <summary>
        /// Session identities of currently running matching scripts; as a HashSet, a repeated start
        /// of the same session adds nothing.
        /// </summary>
        private readonly HashSet<int> sessionList;

        public SessionExecuterLabelFilter(ProducerIdentity producerIdentity, params ServiceIdentity[] serviceIdentities)
        {
            this.sessionList = new HashSet<int>();
            this.producerIdentity = producerIdentity;

            // The producer decides both the label table and, later in OnServiceStart and
            // OnServiceStop, how sessions are recorded.
            switch (producerIdentity)
            {
                case ProducerIdentity.Onlnnn_FieldRefinement:
                    // For this producer, a null or empty executer label also counts as a match,
                    // before the per-service labels are added.
                    this.serviceExecuterLabels = new HashSet<string>(){NullExecuterLabel, EmptyExecuterLabel};
                    foreach (ServiceIdentity s in serviceIdentities)
                        this.OnDataObjectInitialize(s);
                    return;
                // ODM starts with an empty set, so only labels from OnOnDeviceInitialize match.
                case ProducerIdentity.ODM: //ODM
                    this.serviceExecuterLabels = new HashSet<string>();
                    foreach (ServiceIdentity s in serviceIdentities)
                        this.OnOnDeviceInitialize(s);
                    return;
                // Here no label set is created and nothing is added.
                default: //SRT / ELTARIO / Not needed...
                    return;
            }
        }

        public void Register(ServiceInformation si)
        {
            if (si.Action == ServiceAction.Start || si.Action == ServiceAction.Reconfigure )
                this.OnServiceStart(si); 
        }   

        public void UnRegister(ServiceInformation si)
        {
            // Reconfigure is accepted here as well as in Register.
            if (si.Action == ServiceAction.Stop || si.Action == ServiceAction.Reconfigure || si.Action == ServiceAction.Idle)
                this.OnServiceStop(si);
        }

        public bool IsRegistered(int sessionIdentity)
        {
            return this.sessionList.Contains(sessionIdentity);
        }
       

        /// <summary>
        /// Adds the accepted executer labels for one service identity under the
        /// Onlnnn_FieldRefinement producer; identities without a case add nothing, and labels
        /// shared by several identities are stored once.
        /// </summary>
        private void OnDataObjectInitialize(ServiceIdentity serviceIdentity)
        {
            switch (serviceIdentity)
            {
                case ServiceIdentity.OndeviceGenericMessageReportGsm:
                case ServiceIdentity.OndeviceGenericMessageReportGsmNpd:
                    this.serviceExecuterLabels.Add("HTTP Transfer");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportWcdma:
                    this.serviceExecuterLabels.Add("Establish Link");
                    this.serviceExecuterLabels.Add("Release Link");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportGsmLegacy:
                    this.serviceExecuterLabels.Add("HTTP Transfer");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportIqController:
                    this.serviceExecuterLabels.Add("Save As");
                    this.serviceExecuterLabels.Add("Remote Control Save As");
                    this.serviceExecuterLabels.Add("Rem Ctrl Save As");
                    this.serviceExecuterLabels.Add("EPS Messages");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportIqControllerLegacy:
                    this.serviceExecuterLabels.Add("Establish Link");
                    this.serviceExecuterLabels.Add("Release Link");
                    break;
            }
        }

        /// <summary>
        /// Adds the ODM label table for one service identity; the IqController case also accepts a
        /// null label.
        /// </summary>
        private void OnOnDeviceInitialize(ServiceIdentity serviceIdentity)
        {
            switch (serviceIdentity)
            {
                case ServiceIdentity.OndeviceGenericMessageReportGsm:
                case ServiceIdentity.OndeviceGenericMessageReportGsmNpd:
                    this.serviceExecuterLabels.Add("Establish Link");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportWcdma:
                    this.serviceExecuterLabels.Add("ZP HTTP 1MB Get In");
                    this.serviceExecuterLabels.Add("Serving Channel Config");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportGsmLegacy:
                    this.serviceExecuterLabels.Add("Establish Link");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportIqController:
                    this.serviceExecuterLabels.Add(null);
                    this.serviceExecuterLabels.Add("Save As");
                    break;
                case ServiceIdentity.OndeviceGenericMessageReportIqControllerLegacy:
                    this.serviceExecuterLabels.Add("ServinngCell");
                    break;
            }
        }

        /// <summary>
        /// Add sessionid to coming executer label to know if message belongs to a certain Script.
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStart(ServiceInformation si)
        {
            // The label is read from the script settings of this start message and compared
            // exactly, including case and spaces.
            string executerLabel = DataRefinementHelperFunctions.GetSetting<string>(si.ServiceSettings, Setting.ScriptExecuterLabel.ToString());

            if (this.serviceExecuterLabels.Contains(executerLabel))
            {
                switch (this.producerIdentity)
                {
                    case ProducerIdentity.Onlnnn_FieldRefinement:
                        this.sessionList.Add(si.SessionIdentity);
                        break;
                    // ODM also registers the default session 0, because on-device reports can
                    // arrive under identity 0 instead of the script's own session.
                    case ProducerIdentity.ODM:
                        this.sessionList.Add(si.SessionIdentity);
                        this.sessionList.Add(OnDeviceDefaultSessionIdentity);
                        break;
                }
            }
        }

        /// <summary>
        /// Note that begin using session list only for on device sessionidentity 0 is used. 
        /// </summary>
        /// <param name="si"></param>
        private void OnServiceStop(ServiceInformation si)
        {
            // A stop for a session that was never registered changes nothing.
            if (this.sessionList.Contains(si.SessionIdentity))
            {
                this.sessionList.Remove(si.SessionIdentity);
                // For ODM, once only one entry is left, it is taken to be the shared default 0 and
                // removed. Example: {5, 0} and stop 5 gives {0}, Count 1, so 0 is removed and the
                // set is empty; {5, 7, 0} and stop 5 gives {7, 0}, so 0 stays for session 7.
                if (this.producerIdentity == ProducerIdentity.ODM && this.sessionList.Count == 1)
                {
                    this.sessionList.Remove(OnDeviceDefaultSessionIdentity);
                }
            }
        }
    }
}
