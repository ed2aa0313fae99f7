/*
 * Runs the Melvovo diagnostic channel over an ApiWrapper built from the daemon address and port in
 * MelvovoSettings, and gives the creator access to that wrapper through a factory delegate. The
 * wrapper is handed the channel's Write, which marshals each InternalReport onto the channel's
 * context and wraps it as an internal-direction MelvovoMessage. Activation follows the wrapper's
 * Activate result. State changes register the settings handler on activation and unregister it on
 * deactivation or detachment.
 */
using System;

using Microsoft.Ccr.Core;

using NORRIRAEquipmentMelvovoApiWrapper;
using NORRIRA.Core.Trace;


using NORRIRA.DataModel;
using NORRIRA.Configuration;

using NORRIRA.Equipment.Framework;

using NORRIRA.Equipment.Framework.InternalReports;
using NORRIRA.Equipment.Melvovo.Settings;

using NORRIRA.Equipment.Melvovo.Messages;

using NORRIRA.ServiceModel;
using NORRIRA.ServiceModel.SettingsModel;

namespace NORRIRA.Equipment.Melvovo
{
    /// <summary>
    /// Melvovo diagnostic channel
    /// </summary>
    internal class MelvovoDiagnosticChannel : EquipmentChannel
    {

        /// <summary>
        /// Created in the constructor and used only on state changes: Register on activation,
        /// UnRegister through CleanupChannel.
        /// </summary>
        SettingsHandler settingsHandler;

        ApiWrapper apiWrapper;

        // Written from its caller, Melvovo.OnCreateChannel (the constructor stood nowhere): the daemon's API at the
        // address its settings name, whose frames the channel writes, and the handler of its logging settings.
        public MelvovoDiagnosticChannel(MelvovoDiagnosticChannelDescriptor descriptor, MelvovoSettings settings, out Func<ApiWrapper> apiWrapperFactory)
            : base(descriptor, settings)
        {
            apiWrapper = new ApiWrapper(Write, settings.DaemonAddress.IPAddress, settings.DaemonPort.Port);
            settingsHandler = new SettingsHandler(this, settings);
            // The out delegate returns this channel's own wrapper, so the caller reaches the same
            // object the channel activates and deactivates.
            apiWrapperFactory = GetApiWrapper;
        }

        public ApiWrapper GetApiWrapper()
        {
            return apiWrapper;
        }

        internal void Write( InternalReport frame )
        {
            // When called from outside the channel's context, Write re-enters itself through
            // Invoke and returns. The frame is therefore wrapped and written once, on the
            // channel's context.
            if (InvokeRequired)
            {
                this.Invoke((Action<InternalReport>)Write, frame);
                return;
            }

            Write( new MelvovoMessage( frame, Direction.Internal ) );
        }

        internal MelvovoSettings MelvovoSettings
        {
            get { return (MelvovoSettings)Settings; }
        }

        internal void UpdateLoggingSettings(ApiEnums.Commands commands, ApiEnums.Events events, ApiEnums.Notifications notifications)
        {
            if (apiWrapper == null)
            {
                return;
            }

            apiWrapper.SetLoggingSettings(commands, events, notifications);
        }

        // Written as the mirror of OnDeactivate (it stood nowhere): the channel is active once the daemon's API is.
        protected override void OnActivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            // A false result from Activate leaves the channel Deactivated instead of raising an
            // error.
            ChannelState = apiWrapper.Activate() ? ChannelState.Activated : ChannelState.Deactivated;
        }

        protected override void OnDeactivate(SessionContext<ActivateDeactivateAllSettingsParameters> context)
        {
            apiWrapper.Deactivate();

            // The state is Detached rather than Deactivated. In OnChannelStateChange, Detached
            // writes a DeviceDisconnectReport before cleanup, which Deactivated does not.
            ChannelState = ChannelState.Detached;
        }

        protected override void OnCreateAddition()
        {
        }

        protected override void OnChannelStateChange(ChannelState oldState, ChannelState newState)
        {
            // An unchanged state skips the switch, so the handler is not registered twice and no
            // duplicate report is written. The base call below runs either way.
            if (oldState != newState)
            {
                switch (newState)
                {
                    case ChannelState.Activated:
                        {
                            settingsHandler.Register();
                            Write(new DeviceConnectReport());
                            break;
                        }
                    case ChannelState.Deactivating:
                        {
                            CleanupChannel();
                            break;
                        }
                    case ChannelState.Deactivated:
                        {
                            CleanupChannel();
                            break;
                        }
                    case ChannelState.Detached:
                        {
                            // The disconnect report is written while the settings handler is still
                            // registered; cleanup follows.
                            Write(new DeviceDisconnectReport(DisconnectCause.DetachedByChannelChange));
                            CleanupChannel();
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
            base.OnChannelStateChange(oldState, newState);
        }

        protected override void OnActiveStateLost()
        {
            base.OnActiveStateLost();
        }

        protected override void OnDispose(bool disposing)
        {
            Tracer.Write(TraceCategory.MELVOVO_MANAGER, TraceEventType.Verbose, "[MelvovoDiagnosticChannel] OnDispose {0}", disposing);
            base.OnDispose(disposing);
        }

        /// <summary>
        /// Shared by the Deactivating, Deactivated and Detached branches, so a
        /// Deactivating-then-Deactivated sequence calls UnRegister once for each state.
        /// </summary>
        private void CleanupChannel()
        {
            settingsHandler.UnRegister();
        }
    }
}
