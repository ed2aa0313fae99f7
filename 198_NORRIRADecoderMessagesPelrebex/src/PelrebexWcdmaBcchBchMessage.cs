using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	/// <summary>
	/// A decoded DTM-DM/Pelrebex-specific message that encapsulates raw data sent on the BCCH/BCH channel
	/// <para>This message should be attached as the parent of the WcdmaRrcBcchBchDownlinkMessage message</para>
	/// </summary>
	[Serializable]
    [Message(MessageIdentity.Unknown)]
    [MessagePath(@"Mode Reports;Pelrebex")]
    [ParentMessage(new ushort[] { 7, 49 },
        typeof(PelrebexDtmDmFrame))]
    public class PelrebexWcdmaBcchBchMessage : PelrebexDtmDmFrame
    {
        /// <summary>
        /// Parent message identification method
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
            MessageIdentificationContext originalContext)
        {
            // A frame that is not a DataFrame gives null here, and the footer decode below reads
            // through dFrame.
            DataFrame dFrame = frame as DataFrame;

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext,
                CreateMessage(MessageIdentity.Unknown, frame));
            // PayloadStart is taken before the 256-bit skip, so the RRC decoder later starts at
            // the skipped field, not at the footer.
            context.PayloadStart = cursor.BitPosition;
            context.Direction = MessageDirection.Downlink;

            Message message = null;

            // skip past deprecated PelrebexTimer field
            cursor.BitPosition += 256;

            // The footer is decoded here only for crc_flag, using a separate DecoderContext rather
            // than the identification context.
            IeBcchFooter galsaren = new IeBcchFooter();
            galsaren.Decode(dFrame, cursor, new DecoderContext());

            // Rewind so that Layer 3 identification reads from PayloadStart and not from past the
            // footer.
            cursor.BitPosition = context.PayloadStart;
            // Only a crc_flag of 1 sends the payload to the RRC BCCH-BCH decoder. Any other value
            // yields a plain PelrebexWcdmaBcchBchMessage with no RRC child.
            if (galsaren.crc_flag == 1)
            {
                message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager,
                                                        cursor,
                                                        dFrame,
                                                        context,
                                                        typeof(WcdmaRrcBcchBchDownlinkMessage));

                // Layer 3 identification can return null. The tag is set only on a found message,
                // and a null result is returned unchanged.
                if (null != message)
                {
                    // set the Pelrebex message tag
                    PelrebexMessage.SetL3MessageType(message, PelrebexTargetSystem.L3Wcdma);
                }
            }
            else
                message = InternalCreateMessage(manager, frame, typeof(PelrebexWcdmaBcchBchMessage));

            return message;
        }

        /// <summary>
        /// Message creation method; trivially returns a new PelrebexWcdmaBcchBchMessage
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new PelrebexWcdmaBcchBchMessage(identity, frame);
        }

        /// <see cref="PelrebexMessage.DecodeMessage"/>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base fields are decoded first, so the cursor sits at this message's own fields
            // when PayloadStart is recorded.
            base.DecodeMessage(frame, cursor, context);

            // The steps follow IdentifyMessage: record the start, skip 256 bits, read the footer,
            // then rewind.
            context.PayloadStart = cursor.BitPosition;
            // skip past sizeof(DeprecatedTime) == 256 bits
            cursor.BitPosition += 256;

            IeBcchFooter tmp = new IeBcchFooter();
            tmp.Decode(frame, cursor, context);
            Footer = tmp;

            // The uplink frequency and primary scrambling code are stored in the shared context,
            // where later decoding with the same context can read them.
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnUp, (uint)Footer.uarfcn.Uarfcn);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.PrimaryScramblingCode, (uint)Footer.sc.PrimaryScramblingCode);

            // reset cursor position to start of data in message
            cursor.BitPosition = context.PayloadStart;
        }

        /// <summary>
        /// Message constructor, not to be invoked from user code. Constructs a new PelrebexWcdmaBcchBchMessage.
        /// </summary>
        protected PelrebexWcdmaBcchBchMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// IE Footer (XML)
        /// </summary>
        private IeBcchFooter f_Footer;
        public IeBcchFooter Footer
        {
            get
            {
                return f_Footer;
            }

            protected set
            {
                f_Footer = value;
            }
        }
    }
}
