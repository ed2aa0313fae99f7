/*
 * Identifies legacy Nokia GSM downlink layer-1 trace records and decodes the header they share.
 * IdentifyMessage reads the block type at byte 12 and a big-endian 32-bit value at bit 16, and for
 * some records rebuilds the data buffer. It then folds block-type variants into one key, moves the
 * cursor past the header and passes the key to InternalIdentifyMessage; the subclasses here are
 * registered under 97, 112, 113 and 176. DecodeMessage reads the header fields in a fixed order,
 * and each subclass calls it first so that its own fields start where it leaves the cursor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(0x00010001, typeof(NokiaLegacyGsmTraceMessage))]
    public class NokiaLegacyGenericLayer1Downlink : NokiaLegacyGsmTraceMessage
    {
        #region Instance Data

        private byte blockType;
        /// <summary>
        /// Stays null unless the 2-bit flag read just before it in DecodeMessage is zero.
        /// </summary>
        private IeGsmBsic_6bit optionalBsic;
        private IeNokiaSubShannel_DL subChannel;
        private uint frameNumber;
        private ushort carrier;
        private short timingOffset;

        #endregion

        #region Instance Access

        public byte BlockType
        {
            get
            {
                return this.blockType;
            }
            private set
            {
                this.blockType = value;
            }
        }

        public IeGsmBsic_6bit OptionalBsic
        {
            get
            {
                return this.optionalBsic;
            }
            private set
            {
                this.optionalBsic = value;
            }
        }

        public IeNokiaSubShannel_DL SubChannel
        {
            get
            {
                return this.subChannel;
            }
            private set
            {
                this.subChannel = value;
            }
        }

        public uint FrameNumber
        {
            get
            {
                return this.frameNumber;
            }
            private set
            {
                this.frameNumber = value;
            }
        }

        public ushort Carrier
        {
            get
            {
                return this.carrier;
            }
            private set
            {
                this.carrier = value;
            }
        }

        public short TimingOffset
        {
            get
            {
                return this.timingOffset;
            }
            private set
            {
                this.timingOffset = value;
            }
        }

        #endregion

        protected NokiaLegacyGenericLayer1Downlink(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            // Every later step reads dataFrame.Data, so the frame is expected to be a DataFrame.
            DataFrame dataFrame = frame as DataFrame;

            if (cursor == null)
                throw new System.ArgumentException("cursor is null");

            // check for validity of data
            if (dataFrame.Data.Count <= 12)
                return null;

            // check for header type (is message supported)
            int legacyBlockType = dataFrame.Data[12];

            // Absolute position: bits 16 to 47, which are bytes 2 to 5. The values tested below
            // are 0x00020001 and 0x00010001, the second being the parent key in this class's
            // attribute.
            cursor.BitPosition = 16;
            int pcmid = DataBitConverter.ToInt32BigEndian(dataFrame.Data, cursor);
            // Only block types 0x50 and 0x60 from these two sources get their data rebuilt, by
            // passing 45 to SetData. The block type was read beforehand, so the rebuild cannot
            // change it.
            if (((pcmid == 131073) || (pcmid == 65537)) && ((legacyBlockType == 80) || (legacyBlockType == 96)))
            {
                // The bytes are copied before Clear, so the contents survive the reset and are set
                // back from the copy.
                byte[] dup = new byte[dataFrame.Length];
                dataFrame.Data.GetInternalData().CopyTo(dup, 0);
                dataFrame.Data.Clear();
                dataFrame.Data.SetData(dup, 45);
            }


            // Example: a raw 0x91 becomes 0x61 (97), the key of NokiaLegacyMacDownlink, while 0x60
            // becomes 0x50.
            legacyBlockType = simplifyBlockType(legacyBlockType);

            // The 32-bit read left the cursor at bit 48, so this moves it to bit 176, the first
            // byte after the header.
            cursor.BitPosition += 128;
            return InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyGenericLayer1Downlink), context, legacyBlockType);
        }

        /// <summary>
        /// Collapses equivalent trace block types into one identification key; any value not listed
        /// passes through unchanged.
        /// </summary>
        private static int simplifyBlockType(int traceBlockType)
        {
            int dBlockType = traceBlockType;

            if (traceBlockType == 0x60)
                dBlockType = 0x50;
            else if (traceBlockType == 0x80 || traceBlockType == 0xB1)
                dBlockType = 0xB0;
            else if (traceBlockType == 0x51 || traceBlockType == 0x91)
                dBlockType = 0x61;

            return dBlockType;

        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaLegacyGenericLayer1Downlink(identity, frame);
        }

        /// <summary>
        /// After the base header, skips 32 bits, then reads the block type byte, a 2-bit flag with
        /// a 6-bit BSIC field, the subchannel, a 24-bit frame number, a 16-bit carrier and a signed
        /// 16-bit timing offset.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            cursor.BitPosition += 32;

            BlockType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // A zero flag means the BSIC is present. Otherwise the else branch skips the 6-bit
            // BSIC field, so the fields after it stay aligned either way.
            if ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) == 0)
            {
                IeGsmBsic_6bit bsic = new IeGsmBsic_6bit();
                bsic.Decode(frame, cursor, context);
                OptionalBsic = bsic;
            }
            else
            {
                cursor.BitPosition += 6;
            }

            IeNokiaSubShannel_DL dl = new IeNokiaSubShannel_DL();
            dl.Decode(frame, cursor, context);
            SubChannel = dl;

            FrameNumber = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 24);
            
            Carrier = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            // The carrier is written under both keys, so later decoders find it whichever one they
            // read.
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.FrequencyChannelNumber, Carrier);
            base.Context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnNumber, Carrier);

            TimingOffset = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
        }
    }
}
