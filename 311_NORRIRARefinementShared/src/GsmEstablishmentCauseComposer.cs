/*
 * Derives a GSM establishment cause and hands it to CreateIfChanged, and marks the cause out of
 * context through CreateOutOfContext. The circuit-switched path reads the cause from immediate
 * assignment messages, using the request reference picked by the decoder context's
 * CS_AC1_AssociatedWithBlock value. The packet path first records each packet channel request with
 * its frame number and decoded cause in a private list. It then matches those records against the
 * request reference of later packet uplink assignments or access rejects. A single Handler
 * coroutine, wrapped by BaseComposerTask, dispatches every incoming message and information
 * element, and the handlers share the pending request list and the latest GPRS L3 updating flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.DataModel;

using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// EstablishmentCause is retrieved from <c>ImmediateAssignment</c>, <c>ImmediateAssignmentExtended</c> or <c>ImmediateAssignmentReject</c>
    /// or from <c>PacketChannelRequest</c> messages within GSM.
    /// </summary>
    [ComposerDependency(true)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAssignmentMessage)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignmentMessage)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.PacketChannelRequest11Or8BitMessage)]
    [ComposerDependency(MessageIdentity.PacketAccessRejectMessage)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentRejectMessage)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentExtendedMessage)]
    [ComposerDependency(MessageIdentity.ImmediateAssignmentMessage)]
    public abstract class GsmEstablishmentCauseComposer : NORRIRA.InformationElement.GsmEstablishmentCauseComposer
    {
        #region Members

        /// <summary>
        /// Holds the most recent DeviceDoesNotNeedGprsL3Updating element as received, even if null
        /// or invalid. The packet assignment handlers skip all work while it is in context and
        /// true.
        /// </summary>
        private DeviceDoesNotNeedGprsL3Updating m_DeviceDoesNotNeedGprsL3Updating;
        /// <summary>
        /// Holds packet channel requests seen so far, in arrival order. A GMM-active uplink or
        /// downlink assignment empties it; access rejects read it but never empty it.
        /// </summary>
        private PacketRequestList m_PacketReqInfoList;

        #endregion

        #region Properties

        /// <summary>
        /// Each read builds a new IterativeComposerTask around a fresh Handler enumerator, so the
        /// loop state and doTimeout are not shared between tasks.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask { get { return new IterativeComposerTask(Handler); } }
        protected DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating
        {
            get { return m_DeviceDoesNotNeedGprsL3Updating; }
            private set { m_DeviceDoesNotNeedGprsL3Updating = value; }
        }

        #endregion

        #region Constructors & Destructor

        /// <summary>
        /// Only the request list is created here; the L3 updating flag stays null until the first
        /// such element arrives, and the handlers test it with IsNotNullAndInContext before reading
        /// Value.
        /// </summary>
        protected GsmEstablishmentCauseComposer()
        {
            m_PacketReqInfoList = new PacketRequestList();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Loops forever, each turn yielding one Choice that waits for whichever listed message or
        /// element arrives first and runs its handler. Only the three immediate assignment branches
        /// set doTimeout.
        /// </summary>
        IEnumerator<IComposerTask> Handler()
        {
            while (true)
            {
                // Reset each turn so that a packet message or information element never arms a
                // timeout left over from an earlier immediate assignment.
                bool doTimeout = false;
                yield return ComposerTaskBuilder.Choice(new IComposerTask[] { 
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentMessage), msg => { doTimeout = true; OnImmediateAssignment(msg); }),
                    ComposerTaskBuilder.Receive<ImmediateAssignmentExtended>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentExtendedMessage), msg => { doTimeout = true; OnImmediateAssignmentExtended(msg); }),
                    ComposerTaskBuilder.Receive<ImmediateAssignmentReject>(msg => msg.IsMessage(MessageIdentity.ImmediateAssignmentRejectMessage), msg => { doTimeout = true; OnImmediateAssignmentReject(msg); }),
                    ComposerTaskBuilder.Receive<PacketUplinkAssignment>(msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignmentMessage), OnPacketUplinkAssignment),
                    ComposerTaskBuilder.Receive<PacketDownlinkAssignment>(msg => msg.IsMessage(MessageIdentity.PacketDownlinkAssignmentMessage), OnPacketDownlinkAssignment),
                    ComposerTaskBuilder.Receive<PacketAccessReject>(msg => msg.IsMessage(MessageIdentity.PacketAccessRejectMessage), OnPacketAccessReject),
                    ComposerTaskBuilder.Receive<PacketChannelRequest11Or8Bit>(msg => msg.IsMessage(MessageIdentity.PacketChannelRequest11Or8BitMessage), OnPacketChannelRequest),
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<DeviceDoesNotNeedGprsL3Updating>(ie => ie.IsInformationElement(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating), OnDeviceDoesNotNeedGprsL3Updating),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect) });

                // For the other branches the next Choice is yielded at once, with no timeout step
                // in between.
                if (doTimeout == false)
                    continue;

                // After an immediate assignment, an extended assignment or a reject, the task
                // yields a timeout step tied to the next message. InvalidateOnTimeout then handles
                // the Timeout it delivers.
                yield return ComposerTaskBuilder.TimeoutOnNextMessage(InvalidateOnTimeout);
            }
        }

        /// <summary>
        /// If the timeout's cause is one of the three immediate assignment messages, that message
        /// is run through its normal handler again and nothing is invalidated. Any other cause
        /// marks the establishment cause out of context at the timeout's time.
        /// </summary>
        void InvalidateOnTimeout(Timeout item)
        {
            if (item.Cause.IsMessage(MessageIdentity.ImmediateAssignmentMessage))
            {
                OnImmediateAssignment((ImmediateAssignment)item.Cause);
                return;
            }
            else if (item.Cause.IsMessage(MessageIdentity.ImmediateAssignmentExtendedMessage))
            {
                OnImmediateAssignmentExtended((ImmediateAssignmentExtended)item.Cause);
                return;
            }
            else if (item.Cause.IsMessage(MessageIdentity.ImmediateAssignmentRejectMessage))
            {
                OnImmediateAssignmentReject((ImmediateAssignmentReject)item.Cause);
                return;
            }
            CreateOutOfContext(item.UtcTime);
        }

        /// <summary>
        /// A valid technology other than GSM ends the context. A non-null but invalid element ends
        /// it only when it is itself out of context. A null element changes nothing.
        /// </summary>
        void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == true)
            {
                if (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Gsm)
                    CreateOutOfContext(ie.UtcTime);
            }
            else if (ie != null && ie.InContext == false)
                CreateOutOfContext(ie.UtcTime); 
        }

        void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Disconnect has occurred, set out of context.
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Null or invalid elements are ignored. Of the mode values, only Active, Decode and Idle
        /// end the context; any other value keeps the current cause.
        /// </summary>
        void OnMode(Mode ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) == false)
                return;

            if (ie.Value == ModeValue.Active || ie.Value == ModeValue.Decode || ie.Value == ModeValue.Idle)
                CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Nothing happens if decoding fails or the context lacks the GmmActive flag, which
        /// defaults to false. The single request reference carries the cause.
        /// </summary>
        void OnImmediateAssignment(ImmediateAssignment msg)
        {
            if (msg.TryDecodeMessage() == false)
                return;

            bool GmmActive = msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.GmmActive, false);
            if (GmmActive == true)
                CreateIfChanged(msg.UtcTime, msg.ReqRef.RAI.EstablishmentCause);
        }

        /// <summary>
        /// The extended message carries two request references. The decoder context value
        /// CS_AC1_AssociatedWithBlock says which one belongs to this device; 0, also the default
        /// when absent, means neither and nothing is emitted.
        /// </summary>
        void OnImmediateAssignmentExtended(ImmediateAssignmentExtended msg)
        {
            if (msg.TryDecodeMessage() == false)
                return;

            bool GmmActive = msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.GmmActive, false);
            if (GmmActive == false)
                return;

            // Starts at 0, so a nonzero block value other than 1 or 2 still reaches
            // CreateIfChanged with a cause of 0.
            byte establishmentCause = 0;
            uint CS_AC1_associatedWithBlock = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.CS_AC1_AssociatedWithBlock, 0);
            if (CS_AC1_associatedWithBlock > 0)
            {
                switch (CS_AC1_associatedWithBlock)
                {
                    case 1:
                        establishmentCause = msg.ReqRef1.RAI.EstablishmentCause;
                        break;
                    case 2:
                        establishmentCause = msg.ReqRef2.RAI.EstablishmentCause;
                        break;
                    default:
                        break;
                }

                CreateIfChanged(msg.UtcTime, establishmentCause);
            }
        }

        /// <summary>
        /// Same selection as the extended assignment, but the reject can carry up to four request
        /// references, so block values 1 to 4 pick ReqRef1 to ReqRef4.
        /// </summary>
        void OnImmediateAssignmentReject(ImmediateAssignmentReject msg)
        {
            if (msg.TryDecodeMessage() == false)
                return;

            bool GmmActive = msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.GmmActive, false);
            if (GmmActive == false)
                return;

            byte establishmentCause = 0;
            uint CS_AC1_associatedWithBlock = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.CS_AC1_AssociatedWithBlock, 0);
            // A block value of 0 means no reference was tied to this device, so the reject is
            // ignored.
            if (CS_AC1_associatedWithBlock == 0)
                return;

            switch (CS_AC1_associatedWithBlock)
            {
                case 1:
                    establishmentCause = msg.ReqRef1.RAI.EstablishmentCause;
                    break;
                case 2:
                    establishmentCause = msg.ReqRef2.RAI.EstablishmentCause;
                    break;
                case 3:
                    establishmentCause = msg.ReqRef3.RAI.EstablishmentCause;
                    break;
                case 4:
                    establishmentCause = msg.ReqRef4.RAI.EstablishmentCause;
                    break;
                default:
                    break;
            }

            CreateIfChanged(msg.UtcTime, establishmentCause);
        }

        /// <summary>
        /// Records a packet channel request for later matching and emits nothing itself. The cause
        /// is decoded from the selector of the 11-bit or 8-bit access format, and the raw message
        /// content and frame number are stored so a later request reference can be matched to this
        /// request.
        /// </summary>
        void OnPacketChannelRequest(PacketChannelRequest11Or8Bit msg)
        {
            byte selector = 0;
            if (msg.TryDecodeMessage() == false)
                return;

            // If the context has no frame number, uint.MaxValue is stored as a long and used as is
            // in later frame number arithmetic.
            long framenumber = uint.MaxValue;
            // This default is kept for any selector not listed below. It is also kept when neither
            // format is present, because then the 8-bit switch is skipped.
            GsmPacketChannelEstablishmentCauseValue PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SinglePhasePacketAccess;
            bool is11bit = false;
            ushort MessageContent = 0;

            // get the framenumber
            framenumber = msg.Context.GetInformationElementUInt32(DecoderContextInformationUInt32.ChannelRequestFrameNumber, uint.MaxValue);

            //if 11 bit or 8 bit
            if (msg.Optionalcontents11bit!=null)
            {
                is11bit = true;
                MessageContent = msg.Optionalcontents11bit.messageContent;
                selector = msg.Optionalcontents11bit.selector;                
            }
            else 
            {
                // When neither format is present, the message content and selector stay 0 and the
                // request is still recorded as 8-bit.
                is11bit = false;
                if (msg.Optionalcontents8bit != null)
                {
                    MessageContent = msg.Optionalcontents8bit.messageContent;
                    selector = msg.Optionalcontents8bit.selector;
                }
            }

            if (is11bit == true)
            {
                // The 11-bit and 8-bit selector tables differ. For example, selector 0 means
                // SinglePhasePacketAccess here but ShortAccess in the 8-bit table.
                switch (selector)
                {
                    case 0:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SinglePhasePacketAccess;
                        break;
                    case 4:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.ShortAccess;
                        break;
                    case 48:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.TwoPhasePacketAccess;
                        break;
                    case 49:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.PacketPagingResponse;
                        break;
                    case 50:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.PacketCellUpdate;
                        break;
                    case 51:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.MobilityManagement;
                        break;
                    case 52:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SingleBlockWithoutTbfEstablishment;
                        break;
                    case 53:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SinglePhasePacketAccessRlcUnacknowledged;
                        break;
                    case 54:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.DedicatedChannelRequest;
                        break;
                    case 55:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.EmergencyCall;
                        break;
                    default:
                        break;
                }
            }
            else if (msg.Optionalcontents8bit != null)
            {
                switch (selector)
                {
                    case 0:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.ShortAccess;
                        break;
                    case 1:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SinglePhasePacketAccess;
                        break;
                    case 8:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.TwoPhasePacketAccess;
                        break;
                    case 9:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.PacketPagingResponse;
                        break;
                    case 10:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.PacketCellUpdate;
                        break;
                    case 11:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.MobilityManagement;
                        break;
                    case 12:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SingleBlockWithoutTbfEstablishment;
                        break;
                    case 26:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.SinglePhasePacketAccessRlcUnacknowledged;
                        break;
                    case 27:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.DedicatedChannelRequest;
                        break;
                    case 28:
                        PacketChEstablishmentCause = GsmPacketChannelEstablishmentCauseValue.EmergencyCall;
                        break;
                    default:
                        break;
                }
            }

            // Every decoded request is appended, including duplicates, so the list grows until an
            // assignment empties it.
            m_PacketReqInfoList.Add(is11bit, MessageContent, framenumber, (byte)PacketChEstablishmentCause);
        }

        /// <summary>
        /// Matches the assignment's request reference against recorded requests and emits the
        /// matched cause. It does nothing while the latest L3 updating flag is in context and true.
        /// </summary>
        void OnPacketUplinkAssignment(PacketUplinkAssignment msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestDeviceDoesNotNeedGprsL3Updating))
            {
                if (LatestDeviceDoesNotNeedGprsL3Updating.Value)
                    return;
            }

            bool gmmActive = false;

            // If decoding fails, gmmActive stays false, and the request list is left untouched for
            // a later assignment or reject.
            if (msg.TryDecodeMessage())
                gmmActive = msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.GmmActive, false);
            
            if (gmmActive)
            {
                if (msg.AddrPart.OptionalReqRef != null)
                {
                    var reqRef = msg.AddrPart.OptionalReqRef;
                    byte packetEstabCause;
                    if (m_PacketReqInfoList.CompareAndSetpacketEstabCause(reqRef.RandomAccessInfo, reqRef.FrameNumber.T1prim, reqRef.FrameNumber.T2, reqRef.FrameNumber.T3, out packetEstabCause))
                    {
                        CreateIfChanged(msg.UtcTime, packetEstabCause);
                    }
                }

                // Once a GMM-active assignment has arrived, the list is emptied whether or not a
                // match was found. Older requests can then never match a later reference.
                m_PacketReqInfoList.clear();
            }
            
        }

        /// <summary>
        /// Emits no cause. A decoded GMM-active downlink assignment only empties the pending
        /// request list, under the same L3 updating guard as the uplink case.
        /// </summary>
        void OnPacketDownlinkAssignment(PacketDownlinkAssignment msg)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestDeviceDoesNotNeedGprsL3Updating) && LatestDeviceDoesNotNeedGprsL3Updating.Value)
                return;    

            if (msg.TryDecodeMessage())
            {
                bool gmmActive = msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.GmmActive, false);

                if (gmmActive)
                   m_PacketReqInfoList.clear();
            }
        }

        /// <summary>
        /// Unlike the assignments, this handler checks neither GmmActive nor the L3 updating flag,
        /// and it keeps the list. It tries the main request reference and then each additional
        /// reject's reference in order. Every match calls CreateIfChanged, so with several matches
        /// the last one processed is emitted last.
        /// </summary>
        void OnPacketAccessReject(PacketAccessReject msg){            
            if (msg.TryDecodeMessage())
            {
                if (msg.reject.OptionalpacketRequestReference != null)
                {
                    var reqRef = msg.reject.OptionalpacketRequestReference;
                    byte packetEstabCause = 0;
                    if (m_PacketReqInfoList.CompareAndSetpacketEstabCause(reqRef.RandomAccessInfo, reqRef.FrameNumber.T1prim, reqRef.FrameNumber.T2, reqRef.FrameNumber.T3, out packetEstabCause))
                    {
                        CreateIfChanged(msg.UtcTime, packetEstabCause);
                    }
                }

                if (msg.OptionaladditionalReject != null)
                {
                    for (int i = 0; i < msg.OptionaladditionalReject.Count; i++)
                    {
                        if (msg.OptionaladditionalReject[i].OptionalpacketRequestReference != null)
                        {
                            byte addpackectEstabCause = 0;
                            var reqRef2 = msg.OptionaladditionalReject[i].OptionalpacketRequestReference;
                            if (m_PacketReqInfoList.CompareAndSetpacketEstabCause(reqRef2.RandomAccessInfo, reqRef2.FrameNumber.T1prim, reqRef2.FrameNumber.T2, reqRef2.FrameNumber.T3, out addpackectEstabCause))
                            {
                                CreateIfChanged(msg.UtcTime, addpackectEstabCause);
                            }
                        }
                    }
                }
            }
            
        }
        
        /// <summary>
        /// Stored without validation. Validity and context are checked only where the value is
        /// read.
        /// </summary>
        private void OnDeviceDoesNotNeedGprsL3Updating(DeviceDoesNotNeedGprsL3Updating ie)
        {
            LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }

        #endregion

        private class PacketRequestList
        {
            /// <summary>
            /// Called only by the GMM-active uplink and downlink assignment handlers.
            /// </summary>
            internal void clear()
            {
                m_list.Clear();
            }

            internal void Add(bool bit11, UInt16 randomAccessInformation, Int64 framenumber, byte packetEstabCause)
            {
                m_list.Add(new PacketRequestInformation(bit11, randomAccessInformation, framenumber, packetEstabCause));
            }

            /// <summary>
            /// Scans in insertion order and returns the cause of the first stored request whose
            /// access information and frame number parts match. The cause is 0 when none match. No
            /// entry is changed or removed.
            /// </summary>
            internal bool CompareAndSetpacketEstabCause(Int32 rai, Int32 t1prim, Int32 t2, Int32 t3, out byte ec)
            { 
                ec = 0;

                for (int i = 0; i < m_list.Count(); i++)
			    {
				    if (m_list[i].CompareData(rai, t1prim, t2, t3, out ec))
				    {
					    return true;
				    }
			    }
			
			    return false;
            }

            List<PacketRequestInformation> m_list;

            public PacketRequestList()
            {
                m_list = new List<PacketRequestInformation>();
            }

            /// <summary>
            /// One recorded packet channel request: its format, raw access content, frame number
            /// and the cause decoded from its selector.
            /// </summary>
            class PacketRequestInformation
            {
                private bool m_bit11;
                private UInt16 m_randomAccessInformation ;
                private Int64 m_framenumber ;
                private byte m_packetEstabCause;

                internal PacketRequestInformation(bool bit11, UInt16 randomAccessInformation, Int64 framenumber, byte packetEstabCause)
                {
                    m_bit11 = bit11;
                    m_randomAccessInformation = randomAccessInformation;
                    m_framenumber = framenumber;
                    m_packetEstabCause = packetEstabCause;
                }

                /// <summary>
                /// The reference gives the frame number only as three parts, so each part is
                /// rebuilt from the stored frame number: t1prim is (fn / 1326) % 32, t2 is fn % 26,
                /// and t3 is fn % 51. For fn 2000 that gives t1prim 1, t2 24 and t3 11, and all
                /// three plus the access information must be equal.
                /// </summary>
                internal bool CompareData(Int32 rai, Int32 t1prim, Int32 t2, Int32 t3, out byte ec)
                {
                    if (m_bit11) //11 bit random access
                    {
                        // For an 11-bit request the whole access value must equal the stored
                        // content, so 0x1A3 matches only 0x1A3.
                        if((rai == m_randomAccessInformation )&& (t1prim == (m_framenumber/1326)%32))
                        {
                            if (t2 == m_framenumber % 26)
                            {
                                if (t3 == m_framenumber % 51)
                                {
                                    ec = m_packetEstabCause;
                                    return true;
                                }
                            }
                        }
                    }
                    else //8 bit random access
                    {
                        // For an 8-bit request only the low 8 bits are compared on each side. For
                        // example, a reference value of 0x1A3 matches a stored content of 0xA3.
                        if ((rai & 0xFF) == (m_randomAccessInformation & 0xFF) && (t1prim == (m_framenumber / 1326) % 32) && (t2 == m_framenumber % 26))
                        {
                            if (t3 == m_framenumber % 51)
                            {
                                ec = m_packetEstabCause;
                                return true;
                            }
                        }
                    }

                    // Reset because the out parameter must be assigned on every path, and callers
                    // rely on 0 when no match is found.
                    ec = 0;

                    return false;
                }

            }
        }
    }
}
