/*
 * Decodes one message family from a little-endian byte frame. During identification, TvpPhyMessage
 * reads a two-byte subtype and asks the framework for a more specific child type keyed by that
 * value, keeping itself when none is returned. Decoding then runs from base to derived.
 * TvpPhyMessage.DecodeMessage lets TvpMessage consume its part first and then reads four two-byte
 * fields. TvpCombinedSir continues from the same cursor with a fixed-point SIR element. Because
 * every step shares one cursor, the order of reads and of base calls decides which bytes each
 * field gets.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [ParentMessage(700, typeof(TvpMessage))]
    [MessageAttribute((MessageIdentity)21757)]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [Serializable()]
    public class TvpPhyMessage : TvpMessage
    {
        // TVPPHYS-PhyLogPoint
        private ushort m_PhyLogPoint;
        public ushort PhyLogPoint
        {
            get { return this.m_PhyLogPoint; }
            private set { this.m_PhyLogPoint = value; }
        }

        // TVPPHYS-TimeHigh
        private ushort m_TimeHigh;
        public ushort TimeHigh
        {
            get { return this.m_TimeHigh; }
            private set { this.m_TimeHigh = value; }
        }

        // TVPPHYS-TimeLow
        private ushort m_TimeLow;
        public ushort TimeLow
        {
            get { return this.m_TimeLow; }
            private set { this.m_TimeLow = value; }
        }

        // TVPPHYS-DataSize
        private ushort m_DataSize;
        public ushort DataSize
        {
            get { return this.m_DataSize; }
            private set { this.m_DataSize = value; }
        }

        /// <summary>
        /// Identification entry point. When no cursor is supplied, it starts a fresh byte cursor
        /// spanning the whole frame length. It then reads the subtype and hands it, with this type,
        /// to InternalIdentifyMessage so that a matching child type can be created instead of this
        /// one.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame data = (frame as DataFrame);
            if ((cursor == null))
            {
                cursor = new Cursor<byte>(data.Length, false);
            }

            // Receives the subtype read low byte first; for example, the bytes 0x0A 0x06 give
            // 0x060A, which is 1546.
            ushort pHYSub_msgFormat;
            // Stays null unless the framework returns a child message, so null after the lookup
            // means no child matched the subtype.
            NORRIRA.DataModel.Message message = null;

            // TVPPHYS-MESSAGESUBTYPE(msgFormat)
            pHYSub_msgFormat = DataBitConverter.ToUInt16LittleEndian(data.Data, cursor);

            // Identify messageouter hierarchy
            message = DecodedMessage.InternalIdentifyMessage(manager, data, cursor, typeof(TvpPhyMessage), context, (int)pHYSub_msgFormat);

            // No child found, create us
            if ((message == null))
            {
                // Fallback that builds this type itself, so identification still yields a message
                // for an unmatched subtype.
                message = DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhyMessage));
            }

            return message;
        }

        /// <summary>
        /// Static factory that wraps the protected constructor; it reads nothing, and the fields
        /// are filled later by DecodeMessage.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpPhyMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call must come first because it reads the TvpMessage fields from the shared
            // cursor. The four fields below start where those end and take two bytes each, eight
            // in all.
            base.DecodeMessage(frame, cursor, context);
            this.PhyLogPoint = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TimeHigh = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.TimeLow = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.DataSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        protected TvpPhyMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
            // Nothing to do, just chain
        }
    }

    [ParentMessage(1546, typeof(TvpPhyMessage))]
    [DisplayName("Combined SIR")]
    [MessageAttribute((MessageIdentity)20898)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public partial class TvpCombinedSir : TvpPhyMessage
    {
        /// <summary>
        /// Identification creates this type directly and reads nothing from the cursor, since no
        /// further subtype is looked up below it.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpCombinedSir));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpCombinedSir(identity, data);
        }

        // SIR
        private IeTvpFloatLittleEndian_FixedPoint_Q9_6 m_SIR;
        public IeTvpFloatLittleEndian_FixedPoint_Q9_6 SIR
        {
            get { return this.m_SIR; }
            internal set { this.m_SIR = value; }
        }

        // SIR-PlaceHolder
        private byte m_SirPlaceHolder;
        public byte SirPlaceHolder
        {
            get { return this.m_SirPlaceHolder; }
            internal set { this.m_SirPlaceHolder = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The base call reads the TvpMessage fields and then PhyLogPoint through DataSize, so
            // SIR starts right after DataSize.
            base.DecodeMessage(frame, cursor, context);

            // SIR is decoded by its own element type from the same cursor, and how many bytes it
            // takes is up to that type's Decode.
            IeTvpFloatLittleEndian_FixedPoint_Q9_6 sIRTemp = new IeTvpFloatLittleEndian_FixedPoint_Q9_6();
            sIRTemp.Decode(frame, cursor, context);
            this.SIR = sIRTemp;
            // SirPlaceHolder is not read from the frame; it is set to 0 on every decode.
            this.SirPlaceHolder = 0;
        }
    }
}
