using System;
using NORRIRA.Equipment.EMP.TVP.Actions;
using NORRIRA.Equipment.EMP.TVP.Enums;
using NORRIRA.Domain.Addition;
using System.Threading;
using NORRIRA.Equipment.EMP.TVP.CommonControl;
using NORRIRA.Core;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Equipment.EMP.TVP.Additions
{
    /// <summary>
    /// Additional declarations for the TVP phone.
    /// </summary>
    [Serializable]
    public class TpvAddition : TvpAdditionBase, ITpv
    {
        private NORRIRA.Core.Synchronization.WorkItem m_workItem = null;

        #region Methods
        /// <summary>
        /// Activate or deactivate/set-up a probe on the current EMP.
        /// </summary>
        /// <param name="probeId">The EMP probe id enumerations (prim_ui_lte_decoder.h)</param>
        /// <param name="enable">True activates the probe in the EMP, false deactivates the probe in the EMP.</param>
        /// <returns>True if a probe is applied.</returns>
        [CLSCompliant(false)]
        public bool ApplyProbe(ushort probeId, bool enable)
        {
            bool returnValue = false;
            
            if(InvokeRequired)
            {
                Func<ushort, bool, bool> func = ((ITpv)this).ApplyProbe;

                BeginDelayedInvoke(ref m_workItem, func, probeId);

                return (bool)EndInvoke(m_workItem);
            }
            else if(TvpChannel.ChannelState != ChannelState.Connected)
            {
                if (m_workItem != null)
                {
                    m_workItem.Done(returnValue);                    
                }

                return false;
            }

            TvpActionApplyProbe action = new TvpActionApplyProbe(TvpChannel, probeId, enable);
            using (ManualResetEvent sendEvent = new ManualResetEvent(false))
            {
                ExecutedEventHandler handler = (o, e) => sendEvent.Set();
                action.ActionHasExecuted += handler;
                TvpChannel.AddAction(action);

                sendEvent.WaitOne((int)action.Timeout, false);
                action.ActionHasExecuted -= handler;

                returnValue = action.State == TvpAction.ActionState.Ok;

                //Check if the probe applied requires the logpoint timer to be set-up also
                if(TvpChannel.ProbeRequiresLogPointTimer((TvpProbeId)probeId))
                {
                    TvpActionEnableLogPointTimer timerAction = new TvpActionEnableLogPointTimer(TvpChannel, probeId, enable);

                    sendEvent.Reset();
                    timerAction.ActionHasExecuted += handler;
                    TvpChannel.AddAction(timerAction);

                    sendEvent.WaitOne((int)timerAction.Timeout, false);
                    timerAction.ActionHasExecuted -= handler;

                    returnValue = timerAction.State == TvpAction.ActionState.Ok && returnValue;
                }
            }
            
            if(m_workItem != null)
            {
                m_workItem.Done(returnValue);                
            }

            return returnValue;
        }

        /// <summary>
        /// Enable a specified physical probe id
        /// </summary>
        /// <param name="probeId">Sending physical probe, correct values are 116 and 117.</param>
        /// <param name="enable">Activated or not.</param>
        /// <returns>Indicating if operation successful or not.</returns>
        /// <remarks>Not supported in Std SW version.</remarks>
        [CLSCompliant(false)]
        public bool ApplyPhyProbe(ushort probeId, bool enable)
        {
            bool returnValue = false;
            
            if(InvokeRequired)
            {
                Func<ushort, bool, bool> func = ((ITpv)this).ApplyPhyProbe;

                BeginDelayedInvoke(ref m_workItem, func, probeId);

                return (bool)EndInvoke(m_workItem);
            }
            else if(TvpChannel.ChannelState != ChannelState.Connected)
            {
                if (m_workItem != null)
                {
                    m_workItem.Done(returnValue);                    
                }
                return false;
            }

            TvpActionApplyPhyProbe action = new TvpActionApplyPhyProbe(TvpChannel, probeId, enable);
            using (ManualResetEvent sendEvent = new ManualResetEvent(false))
            {
                ExecutedEventHandler handler = (o, e) =>
                    {
                        sendEvent.Set();
                    };
                action.ActionHasExecuted += handler;
                TvpChannel.AddAction(action);

                sendEvent.WaitOne((int)action.Timeout, false);
                action.ActionHasExecuted -= handler;

                returnValue = action.State == TvpAction.ActionState.Ok;
            }
            
            if(m_workItem != null)
            {
                m_workItem.Done(returnValue);                
            }

            return returnValue;
        }

        /// <summary>
        /// Get the product software version and product type.
        /// </summary>
        /// <param name="probeId">Sending physical probe correct value is TVP_MAILBOX_PROBE.</param>
        /// <param name="enable">Set to true to get the information back. If set to false the action will not be performed.</param>
        /// <returns>True if the information could be fetched</returns>
        [CLSCompliant(false)]
        public bool GetSWVersion(ushort probeId, bool enable)
        {
            bool returnValue = false;

            if(InvokeRequired)
            {
                Func<ushort, bool, bool> func = ((ITpv)this).ApplyPhyProbe;

                BeginDelayedInvoke(ref m_workItem, func, probeId);

                return (bool)EndInvoke(m_workItem);
            }
            else if (TvpChannel.ChannelState != ChannelState.Connected)
            {
                if (m_workItem != null)
                {
                    m_workItem.Done(returnValue);
                }
                return false;
            }

            TvpActionApplyPhyProbe action = new TvpActionApplyPhyProbe(TvpChannel, probeId, enable);
            using (ManualResetEvent sendEvent = new ManualResetEvent(false))
            {
                ExecutedEventHandler handler = (o, e) =>
                {
                    sendEvent.Set();
                };
                action.ActionHasExecuted += handler;
                TvpChannel.AddAction(action);

                sendEvent.WaitOne((int)action.Timeout, false);
                action.ActionHasExecuted -= handler;

                returnValue = action.State == TvpAction.ActionState.Ok;
            }

            if (m_workItem != null)
            {
                m_workItem.Done(returnValue);
            }

            return returnValue;
        }
        #endregion

        #region Constructor
        internal TpvAddition(TVPChannel channel, NORRIRA.Core.Synchronization.Synchronizer synchronizer)
            : base(channel, synchronizer)
        {

        }
        #endregion

        /// <summary>
        /// Called when the addition is disposed; it owns nothing to release.
        /// </summary>
        protected override void OnDispose(bool disposing)
        {

        }
    }
}
