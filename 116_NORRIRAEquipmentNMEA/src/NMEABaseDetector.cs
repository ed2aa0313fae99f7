/*
 * Provides the probing step shared by NMEA detectors: TryDetect opens an NMEAChannel on the
 * device's first channel at one baud rate and tells whether it can be activated. Activation runs
 * on a background worker; if it succeeds, an NMEADescriptor is built and the channel is
 * deactivated on a second worker. TryDetect is a CCR iterator, so each yield return suspends it
 * until that worker's completion message is received, and the locals nmeach and activated are
 * shared between the delegates and the iterator. The finally block disposes the channel and both
 * contexts before the descriptor, or null, is posted to the caller's port.
 */
namespace NORRIRA.Equipment.NMEA
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using NORRIRA.Configuration.SettingsModel;
    using NORRIRA.Core;
    using NORRIRA.Core.Synchronization;
    using NORRIRA.Core.Timers;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.NMEA.Settings;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.SettingsModel;
    using TteCcr = Microsoft.Ccr.Core;

    #endregion

    public abstract class NMEABaseDetector : ManualDetector
    {
        /// <summary>
        /// DeviceId substrings that mark a device as Bluetooth; a match anywhere in the DeviceId
        /// counts.
        /// </summary>
        private static readonly List<string> BluetoothPortNames =
                                    new List<string>{
                                        "Socket",
                                        "Serial Port",
                                    };

        protected NMEABaseDetector( IEnhancedDetectorInformation enhancedDetectorInformation )
            : base( enhancedDetectorInformation )
        {
        }

        /// <summary>The I/O type and operational mode the service provider module registers this detector with.</summary>
        public string IOType { get; set; }

        public string OperationalMode { get; set; }

        /// <summary>
        /// Derived detectors run this once per baud rate and read exactly one posted value from
        /// responsePort: a descriptor when activation succeeded, otherwise null.
        /// </summary>
        protected virtual IEnumerator<TteCcr.ITask> TryDetect( DeviceInformation deviceInformation,
                                                               BaudRate baudRate,
                                                               TteCcr.Port<EquipmentDescriptor> responsePort )
        {
            // With no channels there is no port to open, so null is posted at once and no channel
            // or context is created.
            if( deviceInformation.Channels.Count == 0 )
            {
                responsePort.Post( null );
                yield break;
            }

            EquipmentDescriptor descriptor = null;

            // Assigned inside the activate delegate on the worker thread; it is declared out here
            // so the finally block can dispose it.
            var nmeach = default(NMEAChannel);

            #region Create and initialize the NMEAChannel and the NMEASettings

            var settings = new NMEASettings();

            // Builds the context for the activation call with a fixed parameter-set name, no
            // cancellation, a progress callback that ignores reports and its own timer.
            SettingsBase<ActivateDeactivateAllSettingsParameters> activateDeactivateAllSettings = ActivateDeactivateAllSettings.Create();
            var activateDeactivateAllParameters = activateDeactivateAllSettings.CreateParameterSet( "MailNEW", null, null );
            var context = new SessionContext<ActivateDeactivateAllSettingsParameters>( activateDeactivateAllParameters,
                                                                                        System.Threading.CancellationToken.None,
                                                                                        p => { },
                                                                                        new SharedTimer( new NORRIRA.Core.Timers.Timer() ) );

            #endregion

            SessionContext<ActivateDeactivateAllSettingsParameters> activationContext = null;

            // Set by the activate delegate and read only after the yield below returns, once the
            // worker's completion has been received.
            var activated = false;

            Action<SessionContext<ActivateDeactivateAllSettingsParameters>> activate =
                delegate( SessionContext<ActivateDeactivateAllSettingsParameters> _context )
                {
                    nmeach = new NMEAChannel( new NMEAChannelDescriptor( deviceInformation.Channels[0].PortName, baudRate ), settings );

                    // Bluetooth devices get a 700 ms pause before Activate is called.
                    if( IsBluetoothDevice( deviceInformation ) )
                        Thread.Sleep( 700 );

                    activated = nmeach.Activate( _context );
                };

            TteCcr.Handler<SessionContext<ActivateDeactivateAllSettingsParameters>> activatedHandler =
                delegate( SessionContext<ActivateDeactivateAllSettingsParameters> _context ) { /* Do nothing... */ };

            try
            {
                // The handler is empty because the Receive exists only to resume this iterator
                // when the worker finishes.
                var activateTask = BackgroundWorkerRunner.RunAsync<SessionContext<ActivateDeactivateAllSettingsParameters>>( activate, context ).Receive( activatedHandler );

                yield return activateTask;

                // A failed activation leaves descriptor null and skips deactivation, so the caller
                // gets null.
                if( activated )
                {
                    descriptor = new NMEADescriptor( (string)(Term)deviceInformation.Channels[0].PortName, baudRate );

                    Action<SessionContext<ActivateDeactivateAllSettingsParameters>> deactivate =
                        delegate( SessionContext<ActivateDeactivateAllSettingsParameters> _context )
                        {
                            nmeach.Deactivate( _context );
                        };

                    TteCcr.Handler<SessionContext<ActivateDeactivateAllSettingsParameters>> deactivatedHandler =
                        delegate( SessionContext<ActivateDeactivateAllSettingsParameters> _context ) { /* Do nothing... */ };

                    // Deactivation gets its own context, which the finally block disposes along
                    // with the first one.
                    activationContext = new SessionContext<ActivateDeactivateAllSettingsParameters>( activateDeactivateAllParameters,
                                                                                                     System.Threading.CancellationToken.None,
                                                                                                     p => { },
                                                                                                     new SharedTimer( new NORRIRA.Core.Timers.Timer() ) );

                    var deactivateTask = BackgroundWorkerRunner.RunAsync<SessionContext<ActivateDeactivateAllSettingsParameters>>( deactivate, activationContext ).Receive( deactivatedHandler );

                    yield return deactivateTask;
                }
            }
            finally
            {
                // nmeach is still null if the activate delegate never created a channel.
                if( nmeach != null )
                    nmeach.Dispose();

                context.Dispose();

                if( activationContext != null )
                    activationContext.Dispose();
            }

            // The channel and both contexts are already disposed by the time the caller receives
            // this result.
            responsePort.Post( descriptor );
        }

        /// <summary>
        /// Matching uses String.Contains, which is ordinal and case-sensitive; a DeviceId
        /// containing "Serial Port" returns true, one containing "serial port" returns false.
        /// </summary>
        private static Boolean IsBluetoothDevice( DeviceInformation deviceInformation )
        {
            Func<String, Boolean> match = portName => deviceInformation.DeviceId.Contains( portName );

            return BluetoothPortNames.Any( match );
        }
    }
}
