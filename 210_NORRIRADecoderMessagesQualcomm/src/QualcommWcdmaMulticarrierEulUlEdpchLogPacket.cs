/*
 * Decodes a Qualcomm WCDMA log record payload into a primary-carrier header, a list of 32-bit
 * per-sample records and per-frame information, with a second header, sample list and frame
 * information added only when the carrier state is DualCarrierActive. DecodeMessage drives every
 * read through one shared cursor that each read advances, so the order of reads is the wire
 * layout: version, carrier state, primary header and samples, then the secondary header and
 * samples, then the primary frame info, and last the secondary frame info. The two nested element
 * types read the same 32-bit sample layout. IeEUL_FrameInfo is passed the frame count from its
 * carrier's header. IdentifyMessage and CreateMessage build instances of this type, and the
 * protected constructor only forwards to the base class.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// 
    /// 
    /// <para><b>Identification:</b></para>
    /// <para>In order to decode this message the Message Identifier (MsgVersion) needs to be 17218.</para>
    /// <para>The expected Internal Code (InternalCode) is 17474.</para>
    /// 
    /// </summary>

    [ParentMessageAttribute(17218, typeof(QualcommWcdmaLogrecordMessage))]
    [Serializable, DisplayName("Multicarrier EUL UL EDPCH Log Packet"), MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)17474), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QualcommWcdmaMulticarrierEulUlEdpchLogPacket : QualcommWcdmaLogrecordMessage
    {

        /// <summary>
        /// One primary-carrier sample, decoded from exactly 32 bits: the fields and skipped bits
        /// sum to 1+4+1+2+1+3+1+3+1+7+4+3+1 = 32, so consecutive elements stay aligned on the
        /// shared cursor.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class EDPHInfoElement
        {

            private byte m_RETRAN_NUM;

            public byte RETRAN_NUM
            {
                get { return m_RETRAN_NUM; }
                internal set { m_RETRAN_NUM = value; }
            }

            private byte m_HBIT;

            public byte HBIT
            {
                get { return m_HBIT; }
                internal set { m_HBIT = value; }
            }

            private byte m_RSN;

            public byte RSN
            {
                get { return m_RSN; }
                internal set { m_RSN = value; }
            }

            private byte m_DPCH_PRESENT;

            public byte DPCH_PRESENT
            {
                get { return m_DPCH_PRESENT; }
                internal set { m_DPCH_PRESENT = value; }
            }

            private byte m_ERAM_IDX;

            public byte ERAM_IDX
            {
                get { return m_ERAM_IDX; }
                internal set { m_ERAM_IDX = value; }
            }

            private byte m_NUM_DTX;

            public byte NUM_DTX
            {
                get { return m_NUM_DTX; }
                internal set { m_NUM_DTX = value; }
            }

            private byte m_ETFCI;

            public byte ETFCI
            {
                get { return m_ETFCI; }
                internal set { m_ETFCI = value; }
            }

            private byte m_SF_NUM_CODES;

            public byte SF_NUM_CODES
            {
                get { return m_SF_NUM_CODES; }
                internal set { m_SF_NUM_CODES = value; }
            }

            private byte m_BETA_ED_ON;

            public byte BETA_ED_ON
            {
                get { return m_BETA_ED_ON; }
                internal set { m_BETA_ED_ON = value; }
            }

            /// <summary>
            /// Reads the fields most-significant bit first, in declaration order, from the caller's
            /// cursor and leaves it 32 bits further on. The three Move calls skip bits that feed no
            /// property, and dropping or resizing one would shift every later field and every later
            /// element in the list.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                // Skips the leading bit before RETRAN_NUM.
                cursor.Move(1);
                RETRAN_NUM = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                HBIT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                RSN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                DPCH_PRESENT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                ERAM_IDX = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                // Skips the bit between ERAM_IDX and NUM_DTX.
                cursor.Move(1);
                NUM_DTX = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                // Skips the bit before the 7-bit ETFCI, which ends at bit 24 of the sample.
                cursor.Move(1);
                ETFCI = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
                SF_NUM_CODES = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                // Skips three bits so that BETA_ED_ON is the last bit of the 32-bit sample.
                cursor.Move(3);
                BETA_ED_ON = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }

        /// <summary>
        /// Sample record of the second carrier. Its Decode reads the same 32-bit layout as
        /// EDPHInfoElement bit for bit, so a change to the layout has to be made in both types.
        /// </summary>
        [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class SecondEDPHInfoElement
        {

            private byte m_RETRAN_NUM;

            public byte RETRAN_NUM
            {
                get { return m_RETRAN_NUM; }
                internal set { m_RETRAN_NUM = value; }
            }

            private byte m_HBIT;

            public byte HBIT
            {
                get { return m_HBIT; }
                internal set { m_HBIT = value; }
            }

            private byte m_RSN;

            public byte RSN
            {
                get { return m_RSN; }
                internal set { m_RSN = value; }
            }

            private byte m_DPCH_PRESENT;

            public byte DPCH_PRESENT
            {
                get { return m_DPCH_PRESENT; }
                internal set { m_DPCH_PRESENT = value; }
            }

            private byte m_ERAM_IDX;

            public byte ERAM_IDX
            {
                get { return m_ERAM_IDX; }
                internal set { m_ERAM_IDX = value; }
            }

            private byte m_NUM_DTX;

            public byte NUM_DTX
            {
                get { return m_NUM_DTX; }
                internal set { m_NUM_DTX = value; }
            }

            private byte m_ETFCI;

            public byte ETFCI
            {
                get { return m_ETFCI; }
                internal set { m_ETFCI = value; }
            }

            private byte m_SF_NUM_CODES;

            public byte SF_NUM_CODES
            {
                get { return m_SF_NUM_CODES; }
                internal set { m_SF_NUM_CODES = value; }
            }

            private byte m_BETA_ED_ON;

            public byte BETA_ED_ON
            {
                get { return m_BETA_ED_ON; }
                internal set { m_BETA_ED_ON = value; }
            }

            /// <summary>
            /// Consumes 32 bits per call, like EDPHInfoElement.Decode, and DecodeMessage calls it
            /// once for each of the OptionalSecondNUM_SAMPLES samples.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                cursor.Move(1);
                RETRAN_NUM = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                HBIT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                RSN = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                DPCH_PRESENT = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                ERAM_IDX = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                cursor.Move(1);
                NUM_DTX = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
                cursor.Move(1);
                ETFCI = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
                SF_NUM_CODES = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
                cursor.Move(3);
                BETA_ED_ON = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
        }

        /// <summary>
        /// Identification hook: passes the frame and this type to
        /// DecodedMessage.InternalCreateMessage; the cursor and the identification context are not
        /// used here.
        /// </summary>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommWcdmaMulticarrierEulUlEdpchLogPacket));
        }

        /// <summary>
        /// Builds an instance for an identity that is already known, through the protected
        /// constructor.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommWcdmaMulticarrierEulUlEdpchLogPacket(identity, data);
        }

        /// <summary>
        /// Only forwards to the base class; every property stays at its default until DecodeMessage
        /// runs.
        /// </summary>
        protected QualcommWcdmaMulticarrierEulUlEdpchLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }

        /// <summary>
        /// Backing store for EDPHInfo. It stays null until DecodeMessage assigns it or the getter
        /// substitutes an empty collection.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement> m_eDPHInfo;

        private byte m_Version;

        /// <summary>
        /// Only the value 1 passes silently; any other value adds a range warning, but decoding
        /// still continues with the same layout.
        /// </summary>
        public byte Version
        {
            get { return m_Version; }
            internal set
            {
                m_Version = value;
            }
        }

        private NORRIRA.Decoder.Messages.Qualcomm.CarrierState m_CarrierState;

        /// <summary>
        /// Decides whether the second-carrier fields and the secondary frame info are decoded at
        /// all; only DualCarrierActive turns them on.
        /// </summary>
        public NORRIRA.Decoder.Messages.Qualcomm.CarrierState CarrierState
        {
            get { return m_CarrierState; }
            internal set { m_CarrierState = value; }
        }

        private byte m_EUL_TTI;

        public byte EUL_TTI
        {
            get { return m_EUL_TTI; }
            internal set { m_EUL_TTI = value; }
        }

        private byte m_ETFCI_TABLE;

        public byte ETFCI_TABLE
        {
            get { return m_ETFCI_TABLE; }
            internal set { m_ETFCI_TABLE = value; }
        }

        private byte m_NUM_SAMPLES;

        public byte NUM_SAMPLES
        {
            get { return m_NUM_SAMPLES; }
            internal set { m_NUM_SAMPLES = value; }
        }

        private byte m_NUM_FRAMES;

        public byte NUM_FRAMES
        {
            get { return m_NUM_FRAMES; }
            internal set { m_NUM_FRAMES = value; }
        }

        private ushort m_START_FRAME_NUM;

        /// <summary>
        /// Holds the low 12 bits of a 16-bit word that is read little-endian; DecodeMessage shows
        /// the byte handling.
        /// </summary>
        public ushort START_FRAME_NUM
        {
            get { return m_START_FRAME_NUM; }
            internal set { m_START_FRAME_NUM = value; }
        }

        /// <summary>
        /// Never returns null: before any decode, the getter builds an empty read-only collection
        /// and caches it.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement> EDPHInfo
        {
            get
            {
                if ((m_eDPHInfo == null))
                {
                    m_eDPHInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement>(new List<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement>());
                }
                return m_eDPHInfo;
            }
            internal set
            {
                m_eDPHInfo = value;
            }
        }

        /// <summary>
        /// This and the other OptionalSecond values stay null unless CarrierState is
        /// DualCarrierActive.
        /// </summary>
        private System.Nullable<byte> m_OptionalSecondEUL_TTI;

        public System.Nullable<byte> OptionalSecondEUL_TTI
        {
            get { return m_OptionalSecondEUL_TTI; }
            internal set { m_OptionalSecondEUL_TTI = value; }
        }

        private System.Nullable<byte> m_OptionalSecondETFCI_TABLE;

        public System.Nullable<byte> OptionalSecondETFCI_TABLE
        {
            get { return m_OptionalSecondETFCI_TABLE; }
            internal set { m_OptionalSecondETFCI_TABLE = value; }
        }

        private System.Nullable<byte> m_OptionalSecondNUM_SAMPLES;

        public System.Nullable<byte> OptionalSecondNUM_SAMPLES
        {
            get { return m_OptionalSecondNUM_SAMPLES; }
            internal set { m_OptionalSecondNUM_SAMPLES = value; }
        }

        private System.Nullable<byte> m_OptionalSecondNUM_FRAMES;

        public System.Nullable<byte> OptionalSecondNUM_FRAMES
        {
            get { return m_OptionalSecondNUM_FRAMES; }
            internal set { m_OptionalSecondNUM_FRAMES = value; }
        }

        private ushort m_SecondSTART_FRAME_NUM;

        /// <summary>
        /// Not nullable, so it reads 0 when there is no second carrier, the same as a decoded 0;
        /// OptionalSecondNUM_SAMPLES.HasValue tells the two cases apart.
        /// </summary>
        public ushort SecondSTART_FRAME_NUM
        {
            get { return m_SecondSTART_FRAME_NUM; }
            internal set { m_SecondSTART_FRAME_NUM = value; }
        }

        private System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.SecondEDPHInfoElement> m_OptionalSecondEDPHInfo;

        /// <summary>
        /// Unlike EDPHInfo, this returns null when no second carrier was decoded.
        /// </summary>
        public System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.SecondEDPHInfoElement> OptionalSecondEDPHInfo
        {
            get { return m_OptionalSecondEDPHInfo; }
            internal set { m_OptionalSecondEDPHInfo = value; }
        }

        private NORRIRA.Decoder.Messages.Qualcomm.IeEUL_FrameInfo m_FrameInfo;

        public NORRIRA.Decoder.Messages.Qualcomm.IeEUL_FrameInfo FrameInfo
        {
            get { return m_FrameInfo; }
            internal set { m_FrameInfo = value; }
        }

        private NORRIRA.Decoder.Messages.Qualcomm.IeEUL_FrameInfo m_OptionalSecondaryFrameInfo;

        /// <summary>
        /// Null unless CarrierState is DualCarrierActive.
        /// </summary>
        public NORRIRA.Decoder.Messages.Qualcomm.IeEUL_FrameInfo OptionalSecondaryFrameInfo
        {
            get { return m_OptionalSecondaryFrameInfo; }
            internal set { m_OptionalSecondaryFrameInfo = value; }
        }

        /// <summary>
        /// Runs the base decode first, so the shared cursor carries on from where it stopped. The
        /// reads after that must stay in this order, because each one starts where the previous one
        /// ended.
        /// </summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            Version = (byte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor));

            // The range 1 to 1 means exactly 1. The warning spans the 8 bits just read, from
            // BitPosition - 8 to BitPosition - 1.
            if (Version >= 1 & Version <= 1)
            {
                //skip
            }
            else
            {
                context.AddRangeFaultWarning("version number isn't among those expected", Version, "Version", cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

            // An 8-bit value cast to the enum. A value that has no named member still casts, and
            // then it never equals DualCarrierActive.
            CarrierState = (CarrierState)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8));
            EUL_TTI = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            ETFCI_TABLE = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            NUM_SAMPLES = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
            // Two skipped bits put NUM_FRAMES in the low 6 bits of its byte. After Version,
            // CarrierState and two header bytes, the 16-bit frame word therefore starts on a byte
            // boundary.
            cursor.Move(2);
            NUM_FRAMES = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));

            // The 16-bit word is read little-endian, then split high byte first into a two-byte
            // array, so the 12-bit start frame can be read big-endian from it. Example: a word of
            // 0x1234 gives {0x12, 0x34}; skipping 4 bits and reading 12 gives 0x234 = 564, which
            // is the word's low 12 bits.
            uint frameinfo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            byte[] start_frame_bytearray = new byte[2];
            start_frame_bytearray[0] = ((byte)(frameinfo >> 8 & 0xFF));
            start_frame_bytearray[1] = ((byte)(frameinfo & 0xFF));

            // A separate cursor over the two-byte array, so this read does not move the main
            // cursor, which has already passed the word.
            Cursor start_frame_cursor = new Cursor<byte>(16, true);
            start_frame_cursor.Move(4);
            START_FRAME_NUM = (ushort)(DataBitConverter.ToUInt32BigEndian(start_frame_bytearray, start_frame_cursor, 12));

            // List capacity is NUM_SAMPLES capped at 64; for example, 10 samples give a capacity
            // of 10.
            int fnInt = 64;

            if ((NUM_SAMPLES <= 64))
            {
                fnInt = NUM_SAMPLES;
            }

            List<EDPHInfoElement> edphInfoList = new List<EDPHInfoElement>(fnInt);

            // Each pass consumes 32 bits. NUM_SAMPLES comes from 6 bits and is at most 63, so the
            // 64 bound never ends the loop before NUM_SAMPLES samples are read; a NUM_SAMPLES of 0
            // leaves an empty list.
            for (int i = 0; i <= 64 - 1 && i < NUM_SAMPLES; ++i)
            {
                EDPHInfoElement element = new EDPHInfoElement();
                element.Decode(frame, cursor, context);
                edphInfoList.Add(element);
            }

            this.EDPHInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.EDPHInfoElement>(edphInfoList);

            // The second carrier's header and samples come between the primary samples and the
            // primary frame info. This block has to stay here, or the frame info would be read
            // from the wrong bits.
            if (CarrierState == NORRIRA.Decoder.Messages.Qualcomm.CarrierState.DualCarrierActive)
            {
                OptionalSecondEUL_TTI = new System.Nullable<byte>((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                OptionalSecondETFCI_TABLE = new System.Nullable<byte>((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                OptionalSecondNUM_SAMPLES = new System.Nullable<byte>((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));
                cursor.Move(2);
                OptionalSecondNUM_FRAMES = new System.Nullable<byte>((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)));

                // Same byte swap and 12-bit extraction as the primary START_FRAME_NUM, again
                // through a separate cursor.
                uint second_frameinfo = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                byte[] second_start_frame_bytearray = new byte[2];
                second_start_frame_bytearray[0] = ((byte)(second_frameinfo >> 8 & 0xFF));
                second_start_frame_bytearray[1] = ((byte)(second_frameinfo & 0xFF));

                Cursor second_start_frame_cursor = new Cursor<byte>(16, true);
                second_start_frame_cursor.Move(4);
                SecondSTART_FRAME_NUM = (ushort)(DataBitConverter.ToUInt32BigEndian(second_start_frame_bytearray, second_start_frame_cursor, 12));

                List<SecondEDPHInfoElement> secondEdphInfoList = new List<SecondEDPHInfoElement>();

                // No 64 cap is applied here, but the 6-bit count still limits the loop to 63
                // samples of 32 bits each.
                for (int i = 0; i < OptionalSecondNUM_SAMPLES.Value; ++i)
                {
                    SecondEDPHInfoElement edphInfoElement = new SecondEDPHInfoElement();
                    edphInfoElement.Decode(frame, cursor, context);
                    secondEdphInfoList.Add(edphInfoElement);
                }

                this.OptionalSecondEDPHInfo = new System.Collections.ObjectModel.ReadOnlyCollection<QualcommWcdmaMulticarrierEulUlEdpchLogPacket.SecondEDPHInfoElement>(secondEdphInfoList);
            }

            // The frame info is read only after all sample data, and it is passed NUM_FRAMES from
            // the primary header.
            IeEUL_FrameInfo fninfo = new IeEUL_FrameInfo();
            fninfo.Decode(frame, cursor, context, NUM_FRAMES);
            FrameInfo = fninfo;

            // This uses the same condition as the earlier second-carrier block, which set
            // OptionalSecondNUM_FRAMES. That is why .Value has a value here, and why the two
            // conditions must stay in step.
            if (CarrierState == NORRIRA.Decoder.Messages.Qualcomm.CarrierState.DualCarrierActive)
            {
                IeEUL_FrameInfo secondFninfo = new IeEUL_FrameInfo();
                secondFninfo.Decode(frame, cursor, context, OptionalSecondNUM_FRAMES.Value);
                OptionalSecondaryFrameInfo = (secondFninfo);
            }
        }
    }
}
