/*
 * Detects VIA devices over a serial port and builds their equipment and channel descriptors.
 * OnDetect runs as a CCR iterator: each yield waits on a port, so the AT queries for model, MSCAN,
 * IMEI, IMSI, phone number and revision run one after another on the same open port. The handlers
 * fill a shared VIADescriptor and the DeviceInformation, and the descriptor is posted after the
 * port is closed. OnCreateChannelDescriptor maps a channel token to a descriptor, and
 * OnUpdateChannelDescriptor records the port names of the voice and data channels in the
 * detector's fields.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using Microsoft.Ccr.Core;

using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.Domain.Equipment;
using NORRIRA.Equipment.Data;
using NORRIRA.Equipment.Framework;
using NORRIRA.Equipment.VIA.AT;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Equipment.VIA
{
    /// <summary>
    /// Represents a detector for VIA devices
    /// </summary>
    public partial class VIADetector : AutoDetector
    {
        #region Private Fields

        /// <summary>
        /// Holds the port name of the VoiceAndVideo channel once OnUpdateChannelDescriptor has seen
        /// it; until then it is empty.
        /// </summary>
        private string atPortName;
        /// <summary>
        /// Holds the port name of the Localhost data channel once OnUpdateChannelDescriptor has
        /// seen it; until then it is empty.
        /// </summary>
        private string dataPortName;

        #endregion

        #region Ctor

        /// <summary>
        /// Initialize VIA detector instance
        /// </summary>
        /// <param name="enhancedDetectorInformation"></param>
        public VIADetector( IEnhancedDetectorInformation enhancedDetectorInformation )
            : base( enhancedDetectorInformation )
        {
            // Both names start empty rather than null, so reading them before the channels are
            // updated gives an empty string.
            atPortName = string.Empty;
            dataPortName = string.Empty;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Detect if device exists
        /// </summary>
        /// <param name="deviceInformation"></param>
        /// <param name="responsePort"></param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnDetect( DeviceInformation deviceInformation, Port<EquipmentDescriptor> responsePort )
        {
            // Manufacturer's model, read once and reused later when the revision is requested.
            string cgmm = string.Empty;
            VIADescriptor equipmentDescriptor = null;
            SerialPortLayer portLayer = new SerialPortLayer( deviceInformation.Port.PortName, this.Synchronizer );
            bool open = false;
            VIAAtHandler handler = new VIAAtHandler();
            // Err and Done do nothing; they only satisfy the AT handler's callback parameters.
            Action<bool> Err = delegate(bool val) { };
            Action<bool> Done = delegate(bool val) { };
            Port<EquipmentDescriptor> equipmentPort = new Port<EquipmentDescriptor>();
            equipmentPort.Post( new VIADescriptor() );

            // The descriptor is handed over through a local port: one VIADescriptor is posted, and
            // this single, non-persistent receive assigns it to equipmentDescriptor before any
            // query runs.
            yield return Arbiter.Receive( false, equipmentPort, delegate( EquipmentDescriptor result ) { equipmentDescriptor = result as VIADescriptor; } );

            // attempt to open port
            open = portLayer.Open();
            // If the port does not open, the iterator ends here and nothing is posted to
            // responsePort.
            if ( !open )
            {
                yield break;
            }

            // Mobile model
            Port<string> nextPort = new Port<string>();

            handler.GetManufaturersModel( Err, Done, nextPort );
            // The empty string ensures the port holds at least one item, so the receive below
            // cannot wait forever; cgmm takes whichever string is first in the port.
            nextPort.Post( string.Empty );

            yield return Arbiter.Receive( false, nextPort, delegate( string result ) { cgmm = result; } );

            // Get Mscan
            Handler<string> mscan = delegate( string response )
            {
                // MSCAN counts as possible only when the response is exactly "2"; any other reply
                // sets it false.
                deviceInformation.MScanPossible = ( "2" == response );
            };

            Handler<string> error = delegate( string response )
            {
                ScreenTrace.Warning( "Failed to get MSCAN information from VIA NT device: {0}", response );
            };

            // Each query follows the same pattern: the command is sent with a timeout argument,
            // the response goes to arbitrate with a success and an error handler, and an exception
            // is ignored, so detection always moves on to the next query.
            yield return Arbiter.Choice
            (
                portLayer.SendCommand( handler.GetMScan(), 2000 ),
                delegate( string response ) { arbitrate( response, mscan, error ); }, delegate( Exception exception ) { }
            );

            // IMEI
            Handler<string> imeiResponse = delegate( string response )
            {
                // Empty IMEI replies are skipped, so neither SerialNumber nor IMEI changes.
                if ( !string.IsNullOrEmpty( response ) )
                {
                    if ( deviceInformation != null )
                    {
                        deviceInformation.SerialNumber = response;
                        if ( deviceInformation.SerialNumber != null )
                        {
                            equipmentDescriptor.IMEI = response;
                        }
                    }
                }
            };

            Handler<string> imeiError = delegate( string response ) { ScreenTrace.Warning( "IMEI query failed. Error code {0}. (Normal for devices without IMEI)", response ); };

            yield return Arbiter.Choice
            (
                portLayer.SendCommand( handler.GetImei() ),
                delegate( string response ) { arbitrate( response, imeiResponse, imeiError ); }, delegate( Exception exception ) { }
            );

            // IMSI
            Handler<string> imsiResponse = delegate( string response )
            {
                if ( !string.IsNullOrEmpty( response ) )
                {
                    if ( deviceInformation != null )
                    {
                        // The IMEI query runs first, so the IMSI becomes the serial number only
                        // when no IMEI was stored; for example, a device with both keeps its IMEI
                        // as SerialNumber.
                        if ( string.IsNullOrEmpty( deviceInformation.SerialNumber ) )
                        {
                            deviceInformation.SerialNumber = response;
                        }
                        if ( deviceInformation.SerialNumber != null )
                        {
                            equipmentDescriptor.IMSI = response;
                        }
                    }
                }
            };

            Handler<string> imsiError = delegate( string response ) { ScreenTrace.Warning( "IMSI query failed. Error code {0}. (Normal for devices without IMSI)", response ); };

            yield return Arbiter.Choice
                (
                portLayer.SendCommand( handler.GetImsi() ),
                delegate( string response ) { arbitrate( response, imsiResponse, imsiError ); }, delegate( Exception exception ) { }
                );

            // PhoneNumber
            Handler<string> phoneNumberResponse = delegate( string response ) { equipmentDescriptor.ANumber = response; };
            Handler<string> phoneNumberError = delegate( string response ) { ScreenTrace.Warning( "Phone Number query failed. Error code {0}. (Normal for devices without phone number)", response ); };

            yield return Arbiter.Choice
            (
                portLayer.SendCommand( handler.GetPhoneNumber() ),
                delegate( string response ) { arbitrate( response, phoneNumberResponse, phoneNumberError ); }, delegate( Exception exception ) { }
            );

            // revision
            Handler<string> revisionResponse = delegate( string response )
            {
                // The revision is stored first; the handler is then called again with a port
                // seeded with the model read earlier.
                equipmentDescriptor.Revision = response;

                Port<string> modelPort = new Port<string>();
                modelPort.Post( cgmm );
                handler.GetalvoZoModelRevision( Err, Done, modelPort );
            };

            Handler<string> revisionError = delegate( string response ) { ScreenTrace.Warning( "Revision query failed. Error code {0}", response ); };

            Port<string> port = new Port<string>();
            // Seeding the port with an empty string gives the handler an item to read while it
            // builds the revision command, which is sent with a timeout argument of 500.
            port.Post( string.Empty );

            yield return Arbiter.Choice
            (
                portLayer.SendCommand( handler.GetalvoZoModelRevision( Err, Done, port ), 500 ),
                delegate( string response ) { arbitrate( response, revisionResponse, revisionError ); }, delegate( Exception exception ) { }
            );

            // Close port
            portLayer.Close();

            // Post descriptor
            responsePort.Post( equipmentDescriptor );
        }

        /// <summary>
        /// Create equipment descriptor
        /// </summary>
        /// <param name="responsePort"></param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnCreateEquipmentDescriptor( Port<EquipmentDescriptor> responsePort )
        {
            // Always posts a fresh, empty VIADescriptor, with no device access.
            responsePort.Post( new VIADescriptor() );
            yield break;
        }

        /// <summary>
        /// Create channel descriptor
        /// </summary>
        /// <param name="channelType"></param>
        /// <param name="responsePort"></param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnCreateChannelDescriptor( string channelType, Port<EquipmentChannelDescriptor> responsePort )
        {
            // Stays null when channelType matches no token, so null is posted in that case.
            EquipmentChannelDescriptor descriptor = null;

            if ( channelType == Tokens.AtToken.ToString() )
            {
                descriptor = new VIAChannelDescriptor();
            }
            else if ( channelType == Tokens.DataToken.ToString() )
            {
                descriptor = new DataChannelDescriptor( NetworkConnectType.Localhost );
                // The data token posts two descriptors: first an additional DataServer descriptor,
                // then the Localhost data descriptor at the end.
                responsePort.Post( new EquipmentChannelDescriptor( ChannelCategory.DataServer, (ProducerIdentity)12289 ) );
            }
            else if ( channelType == Tokens.VoiceAndVideoToken.ToString() )
            {
                descriptor = new EquipmentChannelDescriptor( ChannelCategory.VoiceAndVideo );
            }

            responsePort.Post( descriptor );

            yield break;
        }

        /// <summary>
        /// Update channel descriptor
        /// </summary>
        /// <param name="equipmentChannelDescriptor"></param>
        /// <param name="deviceChannelInformation"></param>
        /// <param name="responsePort"></param>
        /// <returns></returns>
        protected override IEnumerator<ITask> OnUpdateChannelDescriptor( EquipmentChannelDescriptor equipmentChannelDescriptor, DeviceChannelInformation deviceChannelInformation, Port<EquipmentChannelDescriptor> responsePort )
        {
            if ( equipmentChannelDescriptor.ChannelCategory == ChannelCategory.VoiceAndVideo )
            {
                // Only this VoiceAndVideo branch writes atPortName.
                atPortName = (string) equipmentChannelDescriptor.PortName;
                Tracer.Write( TraceCategory.DetectionImportant, TraceEventType.Middle, "{0} channel defined", equipmentChannelDescriptor.PortName );
            }
            else if ( equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Message ) 
            {
                // Message channels are only traced; no port name is kept.
                Tracer.Write( TraceCategory.DetectionImportant, TraceEventType.Middle, "{0} channel defined", equipmentChannelDescriptor.PortName );
            }
            else if ( ( equipmentChannelDescriptor.ChannelCategory == ChannelCategory.Data ) && ( ( (DataChannelDescriptor) equipmentChannelDescriptor ).NetworkConnectType == NetworkConnectType.Localhost ) )
            {
                // The cast relies on the short-circuit test above: it runs only for Data channels,
                // and a Data descriptor that is not a DataChannelDescriptor would throw
                // InvalidCastException there.
                dataPortName = (string) equipmentChannelDescriptor.PortName;
                Tracer.Write( TraceCategory.DetectionImportant, TraceEventType.Middle, "{0} channel defined", equipmentChannelDescriptor.PortName );
            }

            // The descriptor is posted back unchanged, whatever its category.
            responsePort.Post( equipmentChannelDescriptor );

            yield break;
        }

        #endregion
    }
}
