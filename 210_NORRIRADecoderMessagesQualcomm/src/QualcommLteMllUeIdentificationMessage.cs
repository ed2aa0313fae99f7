/*
 * Decodes a log record whose version-1 payload packs fourteen fields into two 32-bit words. After
 * the base decode and a version byte, DecodeMessage skips 24 bits and reads each word
 * little-endian from the frame. It rewrites each word as four bytes, most significant first, and
 * walks a fresh ReverseCursor over that byte array to pull out bit fields of fixed widths. Three
 * fields get range checks that add warnings but keep the decoded value. Any version other than 1
 * adds a warning and leaves every field at its default.
 */
using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), global::System.Serializable, DisplayName("ML1 UE Identification Message"), ParentMessage(45417, typeof(QualcommLteLogrecordMessage)), Message(MessageIdentity.QualcommLteMllUeIdentificationMessage)]
    public class QualcommLteMllUeIdentificationMessage : QualcommLteLogrecordMessage
    {
        private byte mVersion;
        private byte mTpc;
        private byte mMcs;
        private ushort mRiv;
        private EnabledBit mCqi;
        private UlDelayBit mUlDelay;
        private HoppingFlag mHoppingFlag;
        private ushort mSfn;
        private byte mSubfn;
        private byte mStartingResourceBlockNumber;
        private byte mNoOfResourceBlocks;
        private byte mTransportBlockSizeIndex;
        private ModulationType mModulationType;
        private byte mRvi;
        private byte mHarqId;

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLteMllUeIdentificationMessage));

        }

        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLteMllUeIdentificationMessage(identity, data);
        }

        protected QualcommLteMllUeIdentificationMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        { }

        public byte Version
        {
            get { return mVersion; }
            internal set { mVersion = value; }
        }

        public byte Tpc
        {
            get { return mTpc; }
            internal set { mTpc = value; }
        }

        public byte Mcs
        {
            get { return mMcs; }
            internal set { mMcs = value; }
        }

        public ushort Riv
        {
            get { return mRiv; }
            internal set { mRiv = value; }
        }

        public EnabledBit Cqi
        {
            get { return mCqi; }
            internal set { mCqi = value; }
        }

        public UlDelayBit UlDelay
        {
            get { return mUlDelay; }
            internal set { mUlDelay = value; }
        }

        public HoppingFlag HoppingFlag
        {
            get { return mHoppingFlag; }
            internal set { mHoppingFlag = value; }
        }

        public ushort Sfn
        {
            get { return mSfn; }
            internal set { mSfn = value; }
        }

        public byte SubframeNumber
        {
            get { return mSubfn; }
            internal set { mSubfn = value; }
        }

        public byte StartingResourceBlockNumber
        {
            get { return mStartingResourceBlockNumber; }
            internal set { mStartingResourceBlockNumber = value; }
        }

        public byte NumberOfResourceBlocks
        {
            get { return mNoOfResourceBlocks; }
            internal set { mNoOfResourceBlocks = value; }
        }

        public byte TransportBlockSizeIndex
        {
            get { return mTransportBlockSizeIndex; }
            internal set { mTransportBlockSizeIndex = value; }
        }

        public ModulationType ModulationType
        {
            get { return mModulationType; }
            internal set { mModulationType = value; }
        }

        public byte Rvi
        {
            get { return mRvi; }
            internal set { mRvi = value; }
        }

        public byte HarqId
        {
            get { return mHarqId; }
            internal set { mHarqId = value; }
        }

        /// <summary>
        /// The outer cursor advances through the frame, while each word is decoded with its own
        /// inner cursor. Bit offsets inside a word are therefore independent of where that word
        /// sits in the frame.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            switch(Version)
            {
                case 1:
                    {
                        // Skips 24 bits after the version byte before the first word; those bits
                        // are not stored.
                        cursor.Move(24);
                        // The word is read little-endian and then split below from its high byte
                        // down. For example, 0x11223344 becomes the bytes 0x11, 0x22, 0x33, 0x44,
                        // which the big-endian field reads below then consume.
                        uint word1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] byteArray = new byte[4];
                        {
                            byteArray[0] = (byte)((word1 >> 24) & 0xff);
                            byteArray[1] = (byte)((word1 >> 16) & 0xff);
                            byteArray[2] = (byte)((word1 >> 8) & 0xff);
                            byteArray[3] = (byte)((word1) & 0xff);
                        }
                        {
                            // A new ReverseCursor starts each word, so field positions are
                            // relative to this word only. The widths 3 + 4 + 10 + 1 + 1 + 1 + 10 +
                            // 2 add up to the 32 bits of the word, and the last 2 bits are
                            // skipped.
                            Cursor innercursor = new ReverseCursor(32, true);
                            Tpc = (byte)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 3);
                            Mcs = (byte)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 4);
                            Riv = (ushort)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 10);
                            {
                                // Single-bit fields are cast straight to their enum. The cast does
                                // not validate, so the property holds 0 or 1 as an enum value
                                // whether or not that value is named.
                                int value = (int)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 1);
                                this.Cqi = (EnabledBit)value;
                            }
                            {
                                int value = (int)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 1);
                                this.UlDelay = (UlDelayBit)value;
                            }
                            {
                                int value = (int)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 1);
                                this.HoppingFlag = (HoppingFlag)value;
                            }
                            Sfn = (ushort)DataBitConverter.ToUInt32BigEndian(byteArray, innercursor, 10);
                            innercursor.Move(2);
                        }
                        // The second word is read from the outer cursor right after the first and
                        // is split into bytes the same way.
                        uint word2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
                        byte[] byteArray1 = new byte[4];
                        {
                            byteArray1[0] = (byte)((word2 >> 24) & 0xff);
                            byteArray1[1] = (byte)((word2 >> 16) & 0xff);
                            byteArray1[2] = (byte)((word2 >> 8) & 0xff);
                            byteArray1[3] = (byte)((word2) & 0xff);
                        }

                        {
                            // Widths here are 4 + 7 + 7 + 5 + 2 + 2 + 3 + 2, again 32 bits in
                            // total, with the last 2 bits skipped.
                            Cursor innercursor = new ReverseCursor(32, true);
                            SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 4);
                            StartingResourceBlockNumber = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 7);
                            // A 7-bit field can hold 0 to 127, so the values 0 and 111 to 127 add
                            // a warning. The value is still stored and decoding continues.
                            if(StartingResourceBlockNumber < 1 || StartingResourceBlockNumber > 110)
                            {
                                context.AddRangeFaultWarning("", StartingResourceBlockNumber, "value out of range", (cursor.BitPosition - 7), (cursor.BitPosition - 1));
                            }
                            NumberOfResourceBlocks = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 7);
                            // Same rule as the starting block: for example, 0 or 120 warns and 50
                            // passes.
                            if(NumberOfResourceBlocks < 1 || NumberOfResourceBlocks > 110)
                            {
                                context.AddRangeFaultWarning("", NumberOfResourceBlocks, "value out of range", (cursor.BitPosition - 7), (cursor.BitPosition - 1));
                            }
                            TransportBlockSizeIndex = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 5);
                            // A 5-bit field holds 0 to 31, so only 27 to 31 warn; 0 is accepted
                            // here, unlike the two block fields.
                            if(TransportBlockSizeIndex > 26)
                            {
                                context.AddRangeFaultWarning("", TransportBlockSizeIndex, "value out of range", (cursor.BitPosition - 5), (cursor.BitPosition - 1));
                            }
                            {
                                // The 2-bit value 0 to 3 is cast without validation, like the
                                // single-bit enums.
                                int value = (int)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 2);
                                this.ModulationType = (ModulationType)value;
                            }
                            Rvi = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 2);
                            HarqId = (byte)DataBitConverter.ToUInt32BigEndian(byteArray1, innercursor, 3);
                            innercursor.Move(2);
                        }
                        break;
                    }
                // Version 0 and every version other than 1 share this branch. A warning is added
                // for the eight bits before the cursor, no further bits are read, and all fields
                // keep their defaults.
                case 0:
                default:
                    {
                        context.AddRangeFaultWarning("Decoding Error", this.Version, "value out of range", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
                        break;
                    }
            }
        }

    }
}
