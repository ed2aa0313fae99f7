/*
 * Starting a log checks the phone channel, asks the phone for its USB speed and may then apply
 * probes and wait for them to finish. Off the owning thread, Started reposts itself and returns
 * true at once. Otherwise it returns the probe action's outcome, or true when probes are skipped
 * or the channel is not connected. Stopped does no work and returns true.
 */
#region Using directives
using System;
using System.Threading;
using NORRIRA.Configuration;
using NORRIRA.Core;
using NORRIRA.Core.Synchronization;
using NORRIRA.Core.Trace;
using NORRIRA.Domain.Addition;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.DataModel;
using NORRIRA.Equipment.EMP.Properties;
using NORRIRA.Equipment.EMP.TVP.Actions;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
#endregion

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    // NORRIRA.Resources (a namespace of 303) would hide the part's own Resources class here.
    using Resources = NORRIRA.Equipment.EMP.Properties.Resources;
    /// <summary>
    /// Logging start and stop addition for NORRIRA EMP-TVP drived phones.
    /// </summary>
    [Serializable]
    public class LoggingAddition : TvpAdditionBase, ILogging
    {
        #region ILogging Members

        /// <summary>
        /// Started logging.
        /// </summary>
        /// <param name="reserved"></param>
        public bool Started(int reserved)
        {
            if (InvokeRequired)
            {
                // The reposted call runs later, and its result is thrown away, so this caller
                // always sees true.
                BeginInvoke(new Func<int, bool>(Started), new object[] { reserved });
                return true;
            }
			
            bool retVal = false;

            // A channel that is not connected counts as success, and both the USB speed request
            // and the probe step are skipped.
            if (TvpChannel.ChannelState != ChannelState.Connected)
            {
                retVal = true;
                return retVal;
            }

            // The USB speed read is sent before any probe work, and its result is not checked
            // here.
            var readUnitPartial = new BsysGdfsReadUnitPartial(NORRIRA.Equipment.MIVOTO.TVP.Enums.OperationType.Get);
            readUnitPartial.AddReadUSBSpeedRequestIE(TvpChannel.AttachedProduct);
            SendCommonControlToUe(readUnitPartial);

            var useProbeSettings = true;
            // The application setting decides only in PhoneVerification, so every other
            // application always applies probes.
            if (ApplicationInfo.RunningApplication == ApplicationInfo.NorriraApplication.PhoneVerification)
            {
                useProbeSettings = ApplicationInfo.Instance.ApplicationSettings.IsProbeActivationAtLogging;
            }

            if (useProbeSettings)
            {
                using (var sendEvent = new ManualResetEvent(false))
                {
                    // The action's completion handler logs success and releases the wait below.
                    ExecutedEventHandler eventRaised = (o, e) =>
                        {
                            if (sendEvent != null)
                            {
                                Tracer.Write(TraceCategory.Message,
                                             TraceEventType.Success,
                                             Resources.TracerProbeActivationSuccess,
                                             TvpChannel.PortName);
                                sendEvent.Set();
                            }
                        };

                    sendEvent.Reset();
                    var tvpActionApplyProbes = new TvpActionApplyProbes(TvpChannel, false, true);

                    // Subscribing before queuing the action means an action that completes right
                    // away still releases the wait.
                    tvpActionApplyProbes.ActionHasExecuted += eventRaised;
                    TvpChannel.AddAction(tvpActionApplyProbes);
                    // The wait ends on completion or after the action's own timeout, and the
                    // return value is ignored, so the result comes only from the action's state.
                    sendEvent.WaitOne((int)tvpActionApplyProbes.Timeout, false);
                    // Unsubscribing before the using block disposes the event stops a late
                    // completion from setting a disposed handle.
                    tvpActionApplyProbes.ActionHasExecuted -= eventRaised;

                    // A timed-out or failed action leaves a state other than Ok, so the method
                    // returns false.
                    retVal = (tvpActionApplyProbes.State == TvpAction.ActionState.Ok);
                }
            }
            else
            {
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Stopped logging.
        /// </summary>
        /// <param name="reserved"></param>
        public bool Stopped(int reserved)
        {
            return true;
        }
		
        #endregion

        #region --- Destructor ---

        /// <summary>
        /// Releases unmanaged and conditionally managed resources used by this class.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void OnDispose(bool disposing)
        {
        }

        #endregion

        /// <summary>
        /// Internal constructor
        /// </summary>
        /// <param name="channel"></param>
        /// <param name="synchronizer"></param>
        internal LoggingAddition(TVPChannel channel, Synchronizer synchronizer)
            : base(channel, synchronizer)
        {

        }
    }
}
