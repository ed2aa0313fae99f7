/*
 * Decodes the header shared by every DRT opcode and routes identification to a subtype. A 4-bit
 * value at the cursor decides the route. Either the payload is relayed into the
 * GenericInternalMessage hierarchy, or a 16-bit opcode selects a registered DrtMessage child such
 * as DrtSduScanData or DrtStopSduScan. DecodeMessage reads one of two header layouts, chosen by
 * producer identity, and converts the older layout to IeDrtHeader, so Header and OpCode look the
 * same to callers.
 */
namespace NORRIRA.Decoder.Messages.Drt {
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    
    
    [System.Serializable()]
    [ParentMessageAttribute(true, typeof(DrtBaseMessage))]
    [MessageAttribute(((MessageIdentity)(0)))]
    public class DrtMessage : DrtBaseMessage {
        
        /// <summary>
        /// Null until DecodeMessage runs; only that method assigns it.
        /// </summary>
        private IeDrtHeader _Header;
        
        protected DrtMessage(MessageIdentity identity, Frame frame) : 
                base(identity, frame) {
        }
        
        /// <summary>
        /// Gets the value of the Header field from the message
        /// </summary>
        public IeDrtHeader Header {
            get {
                return this._Header;
            }
            private set {
                this._Header = value;
            }
        }
        
        /// <summary>
        /// Gets the value of the Opcode field from the message
        /// </summary>
        public ushort OpCode {
            get {
                // Reading this before the message is decoded dereferences a null Header.
                return this.Header.Opcode;
            }
        }
        
        /// <summary>
        /// Custom code for identifying a specific message
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame frame, MessageIdentificationContext context) {
            DataFrame dataFrame = (frame as DataFrame);
            Message genericMessage = null;
            if ((cursor == null)) {
                cursor = new DataModel.Cursor<byte>(dataFrame.Length, false);
            }
            // Reads a 4-bit big-endian value. The next two lines step past those 4 bits and 8 more
            // bits that are never read, so the opcode or relayed payload starts 12 bits after the
            // cursor's starting position.
            ushort v = ((ushort)(DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4)));
            cursor.BitPosition += 4;
            cursor.BitPosition += 8;
            // A value of 2 hands the rest of the frame to another message hierarchy instead of
            // doing an opcode lookup.
            if (v == 2) {
                // The wrapping context carries a DrtMessage with identity 0 as the outer message.
                // PayloadStart records the bit at which the relayed decoder should begin.
                GenericInternalIdentificationContext genericInternalContext = new GenericInternalIdentificationContext(
                    context, CreateMessage(((MessageIdentity)(0)), frame));
                ((MessageIdentificationContext)(genericInternalContext)).PayloadStart = cursor.BitPosition;
                // Set before identifying, so the relayed lookup runs against the
                // GenericInternalMessage root through RelayedHierarchyManager.
                context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                genericMessage = GenericInternalMessage.IdentifyMessage(
                    context.RelayedHierarchyManager, cursor, frame, genericInternalContext, typeof(GenericInternalMessage));
            }
            else {
                // The opcode picks the child type: 0x10b matches DrtSduScanData and 0x10c matches
                // DrtStopSduScan, as their ParentMessageAttribute values declare.
                int opcode = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
                genericMessage = InternalIdentifyMessage(
                    manager, frame, cursor, typeof(DrtMessage), context, opcode);
                if ((genericMessage == null)) {
                    // An unrecognised opcode still yields a DrtMessage, so its header can be
                    // decoded and shown.
                    genericMessage = InternalCreateMessage(manager, dataFrame, typeof(DrtMessage));
                }
            }
            return genericMessage;
        }
        
        /// <summary>
        /// Custom code for creating a specific message
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame) {
            return new DrtMessage(identity, frame);
        }
        
        protected internal override void DecodeMessage(DataFrame frame, DataModel.Cursor cursor, DecoderContext context) {
            IeDrtHeader header;
            // Same producer-identity split as in DrtBaseMessage.IdentifyMessage.
            if ((((int)(frame.ProducerIdentity)) == 0x6002) 
                        || (((int)(frame.ProducerIdentity)) == 0x6003)) {
                header = new IeDrtHeader();
                header.Decode(frame, cursor, context);
            }
            else {
                IeDrtHeaderOld headerOld = new IeDrtHeaderOld();
                headerOld.Decode(frame, cursor, context);
                IeDrtHeader ieDrtHeader2 = new IeDrtHeader();
                // Converts the older layout into IeDrtHeader so that OpCode reads from one type
                // regardless of producer.
                ieDrtHeader2.Decode(headerOld);
                header = ieDrtHeader2;
            }
            this.Header = header;
        }
    }
}
