/*
 * Extracts the EGPRS uplink window size from decoded Immediate Assignment, Packet Timeslot
 * Reconfigure and Packet Uplink Assignment messages and publishes it through CreateIfChanged after
 * ConvertEgprsWindowSizeEnumToRealSize turns the coded value into a real size. BaseComposerTask
 * waits for whichever of its eight message or information element kinds arrives first and sends it
 * to the matching handler. An invalid TFI, a valid cell change, GSM EDGE scanning mode, an
 * out-of-context mode or a valid equipment disconnect marks the value out of context instead. The
 * stored DeviceDoesNotNeedGprsL3Updating state decides whether Packet Uplink Assignments are read
 * at all.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.InformationElement;
    using IdentityRepository;
    using Refinement.Composer;
    using Decoder.Framework;
    using Decoder.Messages.Internal;
    using Decoder.Messages.L3;

    /// <summary>
    /// A common base for the EGPRS WindowSize Uplink composers.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating )]
    [ComposerDependency(MessageIdentity.ImmediateAssignment )]
    [ComposerDependency(InformationElementIdentity.TfiUplink )]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure    )]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment )]
    public abstract class EgprsWindowSizeUplinkComposer : NORRIRA.InformationElement.EgprsWindowSizeUplinkComposer
    {
        /// <summary>
        /// The task to create the context.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            // Every read builds a new Choice task, and the property is virtual so derived
            // composers can extend or replace the set of receives.
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(
                        msg => msg.IsMessage( MessageIdentity.ImmediateAssignment ),
                        OnImmediateAssignmentMessage ),
                    
                        ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
                        msg => msg.IsMessage( MessageIdentity.PacketTimeslotReconfigure ),
                            OnPacketTimeslotReconfigureMessage ),
                    
                        ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
                        msg => msg.IsMessage( MessageIdentity.PacketUplinkAssignment ),
                            OnPacketUplinkAssignmentMessage ),
                    
                        ComposerTaskBuilder.Receive<TfiUplink>(
                        ie => ie.IsInformationElement( InformationElementIdentity.TfiUplink ),
                            OnTfiUplink ),
                    
                        ComposerTaskBuilder.Receive<GsmCellChange>(
                        ie => ie.IsInformationElement( InformationElementIdentity.GsmCellChange ),
                            OnGsmCellChange),
                    
                        ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement( InformationElementIdentity.Mode ),
                            OnMode ),
                    
                        ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement( InformationElementIdentity.EquipmentDisconnect ),
                            OnEquipmentDisconnect),

                        ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(
                        ie => ie.IsInformationElement( InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating ),
                            OnDeviceDoesNotNeedGprsL3Updating ));
            }
        }

        /// <summary>
        /// Retrieves the latest DeviceDoesNotNeedGprsL3Updating received.
        /// </summary>
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating { get; private set; }

        /// <summary>
        /// The &amp;&amp; chain short-circuits, so each nested optional is checked for null before
        /// the next one is read. The training sequence flag defaults to false when the decoder
        /// context lacks it, so such messages are ignored.
        /// </summary>
        private void OnImmediateAssignmentMessage( ImmediateAssignment msg )
        {
            // If not training sequence or no EGPRS PUA optional parameter then there is nothing to do
            if( msg.TryDecodeMessage()
                && msg.Context.GetInformationElementBoolean( DecoderContextInformationBoolean.IsTrainingSequence, false )
                && msg.RestOctets.OptionalL != null
                && msg.RestOctets.OptionalL.OptionalLH != null
                && msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS != null
                && msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment != null )
            {
                // Get the EGPRS PUA parameter
                var egprsPua = msg.RestOctets.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment;

                // If no EGPRS window size in the optional parameters then there is nothing to do
                if( egprsPua.OptionalPUA == null )
                {
                    // An EGPRS uplink assignment without its PUA part carries no window size, so
                    // nothing is created and the last published value stays as it was.
                    return;
                }

                // We have non-empty PUA optional, where the real window size can be set
                var windowSize = ConvertEgprsWindowSizeEnumToRealSize( egprsPua.OptionalPUA.egprs_windowsize.ews );

                // Try updating the context with the extracted window size
                CreateIfChanged( msg.UtcTime, windowSize );
            }
        }

        private void OnPacketTimeslotReconfigureMessage( NORRIRA.Decoder.Messages.L3.PacketTimeslotReconfigure msg )
        {
            // Uses the same gates as Immediate Assignment: a successful decode and a training
            // sequence flag that is true.
            if( msg.TryDecodeMessage()
                && msg.Context.GetInformationElementBoolean( DecoderContextInformationBoolean.IsTrainingSequence, false )
                && msg.OptionalCONT != null
                && msg.OptionalCONT.OptionalEGPRS != null )
            {
                // Dig out the values
                var egprs = msg.OptionalCONT.OptionalEGPRS.Optionalegprs;
                
                // Check that we have optional uplink_window_size IE, and use its value
                if( egprs?.OptionaluplinkWindowSize != null )
                {
                    // Optionalegprs itself may be null, so the null-conditional check above guards
                    // both levels before ews is read.
                    var windowSize = ConvertEgprsWindowSizeEnumToRealSize( egprs.OptionaluplinkWindowSize.ews );
                    CreateIfChanged( msg.UtcTime, windowSize );
                }
            }
        }

        private void OnPacketUplinkAssignmentMessage( PacketUplinkAssignment msg )
        {
            // If the device does not need GPRS L3 updating then there is nothing to do
            if( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext( LatestDeviceDoesNotNeedGprsL3Updating )
                && LatestDeviceDoesNotNeedGprsL3Updating.Value )
            {
                // The message is skipped before it is decoded only when a
                // DeviceDoesNotNeedGprsL3Updating has been received, is in context and holds true.
                // Until the first one arrives, the property is null and assignments are processed.
                return;
            }

            // If not training sequence or no EGPRS optional parameter then there is nothing to do
            if( msg.TryDecodeMessage()
                && msg.Context.GetInformationElementBoolean( DecoderContextInformationBoolean.IsTrainingSequence, false )
                && msg.AddrPart.Optionalegprs != null )
            {
                // Only the MSGESC branch of the EGPRS address part holds a window size; without it
                // the assignment leaves the value unchanged.
                if( msg.AddrPart.Optionalegprs.OptionalMSGESC != null )
                {
                    var windowSize = ConvertEgprsWindowSizeEnumToRealSize( msg.AddrPart.Optionalegprs.OptionalMSGESC.egprsWindowSize.ews );
                    CreateIfChanged( msg.UtcTime, windowSize );
                }
            }
        }

        private void OnTfiUplink( TfiUplink ie )
        {
            // Only an invalid uplink TFI takes the value out of context; a valid TFI changes
            // nothing here.
            if( !ie.IsValid() )
            {
                CreateOutOfContext( ie.UtcTime );
                return;
            }
        }

        private void OnGsmCellChange( GsmCellChange ie )
        {
            // A valid cell change takes the window size out of context, so a new assignment must
            // set it again.
            if( ie.IsValid() )
            {
                CreateOutOfContext( ie.UtcTime );
            }
        }

        private void OnMode( NORRIRA.InformationElement.Mode ie )
        {
            // A valid mode invalidates the window size only when it is GSM EDGE scanning; other
            // valid modes leave it alone.
            if( NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid( ie ) )
            {
                if( ie.Value == NORRIRA.Business.ModeValue.GsmEdgeScanning )
                {
                    CreateOutOfContext( ie.UtcTime );
                }
            }
            else if( ie != null && !ie.InContext )
            {
                // A mode that is present but not valid invalidates the value only if it is also
                // out of context; a null mode is ignored.
                CreateOutOfContext( ie.UtcTime );
            }
        }

        private void OnEquipmentDisconnect( EquipmentDisconnect ie )
        {
            // Only a valid disconnect takes the value out of context; an invalid one is ignored.
            if( ie.IsValid() )
            {
                CreateOutOfContext( ie.UtcTime );
                return;
            }
        }

        /// <summary>
        /// The element is stored even when it is invalid; OnPacketUplinkAssignmentMessage later
        /// uses it only if it is non-null and in context.
        /// </summary>
        private void OnDeviceDoesNotNeedGprsL3Updating( DeviceDoesNotNeedGprsL3Updating ie )
        {
            // Save the latest DeviceDoesNotNeedGprsL3Updating for usage in later handling
            LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
    }
}
