/*
 * Runs NMEA detection by calling TryDetect at one baud rate after another from the settings'
 * DetectorBaudRates, starting with the rate last stored for the device's port. It stops at the
 * first rate that gives a descriptor and records that rate for the port. Last-used rates live in
 * settings.LastUsedBaudRate as NMEADetectorInformation entries matched by port name; GetLastUsed
 * looks them up and UpdateLastUsed changes and saves them.
 */
namespace NORRIRA.Equipment.NMEA
{
    #region Using Directives

    using System.Collections.Generic;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Equipment;
    using NORRIRA.Equipment.Framework;
    using NORRIRA.Equipment.NMEA.Settings;
    using TteCcr = Microsoft.Ccr.Core;

    #endregion

    public class NMEADetector : NMEABaseDetector
    {
        public NMEADetector( IEnhancedDetectorInformation enhancedDetectorInformation )
            : base( enhancedDetectorInformation )
        {
            
        }

        protected override IEnumerator<TteCcr.ITask> OnDetect( DeviceInformation deviceInformation,
                                                               TteCcr.Port<EquipmentDescriptor> responsePort )
        {
            Tracer.Write( TraceCategory.Core, TraceEventType.Verbose, "Starting NMEA detection" );

            EquipmentDescriptor descriptor = null;

            var settings = new NMEASettings();

            // With an empty rate list nothing can be tried, so null is posted and the loop never
            // runs.
            if( settings.DetectorBaudRates.Count == 0 )
            {
                Tracer.Write( TraceCategory.Core, TraceEventType.Error, "0 baudrates specified for NMEA detection! Detection will not be possible." );
                responsePort.Post( null );
                yield break;
            }

            // Comes back as default(BaudRate) when the port has no stored entry, which makes the
            // first pass take its rate from the list.
            var lastUsedBaudRate = GetLastUsedBaudRate( deviceInformation.Channels[0].PortName, settings );

            var baudRate = lastUsedBaudRate;

            var baudRates = settings.DetectorBaudRates.GetEnumerator();

            while( baudRates.MoveNext() )
            {
                // A non-default baudRate at the top of a pass is tried as is; otherwise the list's
                // current element is taken, and an element equal to the last-used rate is skipped
                // because that rate was already tried.
                if( baudRate == default( BaudRate ) )
                {
                    baudRate = baudRates.Current;

                    if( baudRate == lastUsedBaudRate )
                    {
                        baudRate = default( BaudRate );
                        continue;
                    }
                }

                var tryDetectResponsePort = new TteCcr.Port<EquipmentDescriptor>();

                Tracer.Write( TraceCategory.Core, TraceEventType.Verbose, string.Format( "Now try with baudrate {0}", baudRate ) );

                // Runs TryDetect as a child iterator; yielding it waits until that iterator has
                // finished.
                var tryDetectTask = new TteCcr.IterativeTask<DeviceInformation, BaudRate, TteCcr.Port<EquipmentDescriptor>>( deviceInformation, baudRate, tryDetectResponsePort, TryDetect );

                yield return tryDetectTask;

                TteCcr.Handler<EquipmentDescriptor> handler = r => { descriptor = r; };

                // Waits for the single value TryDetect posts and copies it into descriptor through
                // the handler above.
                yield return tryDetectResponsePort.Receive( handler );

                Tracer.Write( TraceCategory.Core, TraceEventType.Verbose, string.Format( "Detection with baudrate {0} finished", baudRate ) );

                // The first success ends the search and stores the winning rate for this port.
                if( descriptor != null )
                {
                    UpdateLastUsed( deviceInformation.Channels[0].PortName, baudRate, settings );
                    break;
                }

                // Reset so the next pass takes its rate from the list.
                baudRate = default( BaudRate );
            }

            Tracer.Write( TraceCategory.Core, TraceEventType.Verbose, "And the winner is..." );

            // Still null if no rate produced a descriptor.
            responsePort.Post( descriptor );
        }

        private static BaudRate GetLastUsedBaudRate( PortName portName,
                                                     NMEASettings settings )
        {
            var baudRate = default( BaudRate );

            var detInfo = GetLastUsed( portName, settings );

            if( detInfo != null )
                baudRate = detInfo.BaudRate;

            return baudRate;
        }

        /// <summary>
        /// Compares port names as Term values and returns the first matching entry, so duplicate
        /// entries after it are never seen; returns null when none match.
        /// </summary>
        private static NMEADetectorInformation GetLastUsed( PortName portName,
                                                            NMEASettings settings )
        {
            NMEADetectorInformation found = null;

            foreach( var detInfo in settings.LastUsedBaudRate )
            {
                if( (Term)detInfo.PortName != (Term)portName )
                    continue;

                found = detInfo;
                break;
            }

            return found;
        }

        /// <summary>
        /// Overwrites the existing entry for the port or adds a new one, then saves the settings,
        /// so each successful detection is written.
        /// </summary>
        private static void UpdateLastUsed( PortName portName,
                                            BaudRate baudRate,
                                            NMEASettings settings )
        {
            var detInfoResult = GetLastUsed( portName, settings );

            if( detInfoResult == null )
            {
                detInfoResult = new NMEADetectorInformation( portName, baudRate );
                settings.LastUsedBaudRate.Add( detInfoResult );
            }
            else
                detInfoResult.BaudRate = baudRate;

            settings.Save();
        }
    }
}
