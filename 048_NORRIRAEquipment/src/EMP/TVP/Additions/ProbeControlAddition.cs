/*
 * Lets a user activate and deactivate TVP probes on an EMP channel from persisted settings, and
 * names the UI control that edits them. Send reads the activate and deactivate probe lists from
 * the current settings set, converts each list to probe ids, and calls ApplyProbe for every id,
 * collecting one message per probe. ApplyProbe queues actions on the channel and blocks on an
 * event until each action reports execution or its timeout passes.
 */
using System;
using System.Globalization;
using System.Threading;

using NORRIRA.Configuration;
using NORRIRA.Core.Trace;

using NORRIRA.Domain.Addition;

using NORRIRA.Equipment.EMP.TVP.Actions;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Equipment.EMP.Settings;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    [CLSCompliant(false)]
    [Serializable]
    [CategoryGridCategory("ProbeControlAdditionName", typeof(Properties.Resources))]    
    public class ProbeControlAddition : TvpPersistentAdditionBase<ProbeControlSettings>,
                                        IUserControlAddition
    {
        // Written from its caller (the product adds it to the TVP channel); guess: with settings of its own.
        internal ProbeControlAddition(TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(channel, synchronizer, new ProbeControlSettings())
        {
        }

        private const string ControlAssembly = "NORRIRA.Windows.Presentation.EMP";
        /// <summary>
        /// Built from ControlAssembly, so the type name always carries the same assembly prefix as
        /// UserControlAssemblyName.
        /// </summary>
        private const string ControlTypeName = ControlAssembly + ".ProbeControl";

        #region IUserControlAddition Members

       
       
        public string UserControlAssemblyName
        {
            get { return ControlAssembly; }
        }

        public string UserControlTypeName
        {
            get { return ControlTypeName; }
        }

        #endregion


        /// <summary>
        /// Sends the settings to EMP 
        /// </summary>
        public string Send()
        {
            // Stays empty when the channel is not ready to send data.
            var resultString = string.Empty;

            if (TvpChannel.IsOkToSendData)
            {
                try
                {
                    // Both lists are converted before any probe is applied, so an
                    // ArgumentException from either conversion means no probe is applied at all.
                    TvpProbeId[] activateProbeIds = GetProbeIds(CurrentSettingsSet.ProbesToActivate);
                    TvpProbeId[] deactivateProbeIds = GetProbeIds(CurrentSettingsSet.ProbesToDeactivate);

                    // All activations run before any deactivation. Messages are appended with no
                    // separator, for example "Probe X activatedProbe Y deactivation failed".
                    foreach (TvpProbeId probeId in activateProbeIds)
                    {
                        if (ApplyProbe(probeId, true))
                        {
                            resultString += string.Format(CultureInfo.InvariantCulture, "Probe {0} activated", probeId);
                        }
                        else
                        {
                            resultString += string.Format(CultureInfo.InvariantCulture, "Probe {0} activation failed", probeId);
                        }
                    }

                    foreach (TvpProbeId probeId in deactivateProbeIds)
                    {
                        if (ApplyProbe(probeId, false))
                        {
                            resultString += string.Format(CultureInfo.InvariantCulture, "Probe {0} deactivated", probeId);
                        }
                        else
                        {
                            resultString += string.Format(CultureInfo.InvariantCulture, "Probe {0} deactivation failed", probeId);
                        }
                    }
                }
                catch (ArgumentException e)
                {
                    Tracer.Write(TraceCategory.Debug, TraceEventType.Error, "Exception: {0}", e.ToString());
                    // Messages already added for earlier probes are kept, and this text is
                    // appended after them.
                    resultString += string.Format(CultureInfo.InvariantCulture, "No valid Probes entered");
                }
            }
            return resultString;
        }

        private static TvpProbeId[] GetProbeIds(string probeString)
        {
            return ExtendsTvpProbeId.GetProbeIds(probeString);
        }

        private bool ApplyProbe(TvpProbeId id, bool enabled)
        {
            var result = false;

            // One event serves both actions. It is reset before the second action so that the
            // first signal cannot release that wait.
            var sendEvent = new ManualResetEvent(false);

            var applyProbeAction = new TvpActionApplyProbe(TvpChannel, id, enabled);

            ExecutedEventHandler executedEventHandler = delegate { sendEvent.Set(); };

            applyProbeAction.ActionHasExecuted += executedEventHandler;

            TvpChannel.AddAction(applyProbeAction);

            // Timeout is cast to int and taken as milliseconds. An action that times out is judged
            // only by its State afterwards.
            sendEvent.WaitOne((int)applyProbeAction.Timeout, false);
            // Removing the handler after the wait keeps a late execution of this action from
            // setting the event that is reused for the timer action.
            applyProbeAction.ActionHasExecuted -= executedEventHandler;

            result = applyProbeAction.State == TvpAction.ActionState.Ok;

            // The log point timer action is sent even when applying the probe failed.
            if (TvpChannel.ProbeRequiresLogPointTimer(id))
            {
                sendEvent.Reset();
                var enableLogPointTimerAction = new TvpActionEnableLogPointTimer(TvpChannel, id, enabled);
                enableLogPointTimerAction.ActionHasExecuted += executedEventHandler;
                TvpChannel.AddAction(enableLogPointTimerAction);
                sendEvent.WaitOne((int)enableLogPointTimerAction.Timeout, false);
                enableLogPointTimerAction.ActionHasExecuted -= executedEventHandler;
                
                // Both actions must end Ok. For example, apply Ok with timer not Ok gives false,
                // and apply failed with timer Ok stays false.
                result = enableLogPointTimerAction.State == TvpAction.ActionState.Ok ? result : false;
            }

            sendEvent.Dispose();
            return result;
        }

        protected override void OnDispose(bool disposing)
        {            
        }

        public ProbeControlSettings CurrentSettingsSet
        {
            // Null when the current settings set is not a ProbeControlSettings.
            get {  return Settings.CurrentSettingsSet as ProbeControlSettings; }
        }

    }
}
