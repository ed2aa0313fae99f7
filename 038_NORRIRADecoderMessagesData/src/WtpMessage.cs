/*
 * Reads the leading bits of a WTP header carried as a UDP payload and chooses a child decoder from
 * its PDU type. DecodeMessage records where the header starts and reads a 1-bit continue flag
 * followed by a 4-bit PDU type. IdentifyMessage skips the same flag, reads the same 4 bits and may
 * remap them before the lookup. Defining CODE_ANALYSIS keeps the SuppressMessage attribute on
 * ContinueFlag in the compiled output.
 */
#define CODE_ANALYSIS

using System;
using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

using BitConverter = NORRIRA.DataModel.DataBitConverter;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Registered with an Invalid identity below UdpMessage under ServiceType.WapCL, so
    /// UdpMessage's service-type lookup is what reaches it.
    /// </summary>
    [MessageAttribute(MessageIdentity.Invalid)]
    [DisplayName("WTP Message")]
    [ParentMessage((int)ServiceType.WapCL, typeof(UdpMessage))]
    [Serializable]
    public class WtpMessage : UdpMessage
    {
        #region Constructors
        protected WtpMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new WtpMessage(identity, data);
        }
        #endregion

        #region Data Access

        bool _continueFlag;
        /// <summary>
        /// Flag
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1726", Justification = "Flag is the correct term here")]
        public bool ContinueFlag
        {
            get { return _continueFlag; }
            private set { _continueFlag = value; }
        }

        byte _pduSegment;
        public byte PduType
        {
            get { return _pduSegment; }
            private set { _pduSegment = value; }
        }

        public override IPSnifferMessageType MessageType { get { return IPSnifferMessageType.Wtp; } }


        int _wtpHeaderStartBitPosition;
        public int WtpHeaderStartBitPosition
        {
            get { return _wtpHeaderStartBitPosition; }
            private set { _wtpHeaderStartBitPosition = value; }
        }
        #endregion

        #region Decoding

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            WtpHeaderStartBitPosition = cursor.BitPosition;

            // Each read advances the cursor by its bit count, as the rewind in IdentifyMessage
            // relies on, so the flag must be read before the PDU type. Only a flag bit of 1 sets
            // ContinueFlag.
            ContinueFlag = BitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
            PduType = (byte)BitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
        #endregion

        #region Common Message Decoding

        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
        {
            Message foundMessage = null;

            if (cursor.BitsLeft > 0)
            {
                NORRIRA.DataModel.DataFrame dataFrame = (NORRIRA.DataModel.DataFrame)frame;
                // Steps over the 1-bit continue flag so that the next read returns the 4-bit PDU
                // type.
                cursor.BitPosition += 1;
                int headerSegment = (int)BitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 4);

                // For PDU types 1 and 2, the next two bits are peeked and the cursor is rewound.
                // When both bits are zero, 2 becomes key 6 and 1 becomes key 5; for example, type
                // 1 followed by 00 is looked up as 5. With fewer than 2 bits left, the type is
                // used unchanged.
                if ((headerSegment == 1 || headerSegment == 2) && (cursor.BitsLeft >= 2))
                {
                    byte type = (byte)BitConverter.ToInt32BigEndian(dataFrame.Data, cursor, 2);
                    cursor.BitPosition -= 2;
                    if (type == 0)
                    {
                        if (headerSegment == 2)
                        {
                            headerSegment = 6;
                        }
                        else
                        {
                            headerSegment = 5;
                        }
                    }
                }
                // The lookup gets the cursor just after the 4-bit PDU type, not at the header
                // start. With no bits left at all, identification goes straight to a plain
                // WtpMessage.
                foundMessage = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(WtpMessage), context, headerSegment);
            }
            return foundMessage ?? DecodedMessage.InternalCreateMessage(manager, frame, typeof(WtpMessage));
        }
        #endregion
    }
}
