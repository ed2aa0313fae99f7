/*
 * Identifies and decodes the outer PCTEL frame layer. IdentifyMessage reads a 2-bit flag from the
 * first byte. Flag value 2 hands the rest of the frame to the generic internal decoder. Any other
 * value selects a registered child message type, using the flag plus a second key that becomes 0
 * when the little-endian producer id read next is 0x1203, and falls back to a plain PctelMessage.
 * DecodeMessage then fills Header, which RadioTechnologies maps from and which derived messages
 * such as the code domain scan request read by calling it before their own fields.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [MessageAttribute(MessageIdentity.Pctel)]
    [ParentMessage(1, typeof(PctelBaseMessage))]
    [Serializable()]
    public class PctelMessage : PctelBaseMessage
    {
        private IePctelHeader m_Header;

        public override RadioTechnology RadioTechnologies
        {
            get
            {
                // A missing header or a protocol of 0 falls through to the base class value.
                if (Header != null && Header.ProtocolToScan != 0)
                {
                    return ((PctelProtocolCodes)Header.ProtocolToScan).ToRadioTechnology();
                }

                return base.RadioTechnologies;
            }
        }

        public IePctelHeader Header
        {
            get { return m_Header; }
            private set
            {
                m_Header = value;
            }
        }

        internal void SetHeader(IePctelHeader header)
        {
            Header = header;
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            Message decodedMessage = null;

            // Frames that are not data frames leave decodedMessage null, so the method returns
            // null.
            if (frame is DataFrame)
            {
                DataFrame dataFrame = (DataFrame)frame;

                if (cursor == null)
                {
                    cursor = new Cursor<Byte>(dataFrame.Length, false);
                }

                // The first byte is split into 5 skipped bits, the 2-bit flag and 1 skipped bit,
                // so PayloadStart lands on bit 8 when the cursor started at 0.
                cursor.BitPosition += 5; //For future use in GPS/CDMA/GSM flag

                UInt16 gsmGpsFlag = (UInt16)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
                cursor.BitPosition += 1;
                context.PayloadStart = cursor.BitPosition;

                if (gsmGpsFlag != 2)
                {
                    context.VendorFrameStart = cursor.BitPosition;
                    UInt16 producerId = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
                    UInt16 tempFlag = gsmGpsFlag;
                    // Example: flag 1 with producer id 0x1203 gives the keys {1, 0}; any other id
                    // gives {1, 1}.
                    if (producerId == 0x1203)
                    {
                        tempFlag = 0;
                    }
                    UInt16[] tempFlags = new UInt16[] { gsmGpsFlag, tempFlag };
                    decodedMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(PctelMessage), context, tempFlags);

                    if (decodedMessage == null)
                    {
                        decodedMessage = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(PctelMessage));
                    }
                }
                else
                {
                    // The relayed context carries a new PctelMessage as its parent, and the active
                    // relayed root type is set before identification runs through the relayed
                    // hierarchy manager.
                    GenericInternalIdentificationContext banmiddMessageContext = new GenericInternalIdentificationContext(context, CreateMessage(MessageIdentity.Pctel, frame));
                    banmiddMessageContext.PayloadStart = cursor.BitPosition;
                    context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
                    decodedMessage = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, banmiddMessageContext, typeof(GenericInternalMessage));
                }
            }

            return decodedMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PctelMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Producer identities 0x9000 and 0x9001 use the current header layout. Every other
            // producer's header is read in the old layout and converted, so Header is set on both
            // paths.
            if ((int)frame.ProducerIdentity == 0x9000 || (int)frame.ProducerIdentity == 0x9001)
            {
                var tempHeader = new IePctelHeader();
                tempHeader.Decode(frame, cursor, context);
                Header = tempHeader;
            }
            else
            {
                IePctelHeaderOld tempHeaderOld = new IePctelHeaderOld();
                tempHeaderOld.Decode(frame, cursor, context);

                var tempHeader = new IePctelHeader();
                tempHeader.Decode(tempHeaderOld);
                Header = tempHeader;
            }
        }

        protected PctelMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
}
