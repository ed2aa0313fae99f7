using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Messages.Talvavan
{
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmMdbSubpacket
    {
        private TagVersion1 m_OptionalVersion1;
        private IeDummyIE m_OptionalUnknownVersion;
        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.m_OptionalVersion1;
            }
            internal set
            {
                this.m_OptionalVersion1 = value;
            }
        }
        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.m_OptionalUnknownVersion;
            }
            internal set
            {
                this.m_OptionalUnknownVersion = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            switch (SubpacketVersion)
            {
                case 1:
                    {
                        IeGsmMdbSubpacket.TagVersion1 tagVersion = new IeGsmMdbSubpacket.TagVersion1();
                        tagVersion.Decode(frame, cursor, context);
                        this.OptionalVersion1 = tagVersion;
                        return;
                    }
                default:
                    {
                        IeDummyIE ieDummyIE = new IeDummyIE();
                        ieDummyIE.Decode(frame, cursor, context);
                        this.OptionalUnknownVersion = ieDummyIE;
                        return;
                    }
            }
        }
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVersion1
        {
            private ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement> m_gsmLayers;
            private byte mNumLayers;
            public byte NumLayers
            {
                get
                {
                    return this.mNumLayers;
                }
                internal set
                {
                    this.mNumLayers = value;
                }
            }
            public ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement> GsmLayers
            {
                get
                {
                    if (this.m_gsmLayers == null)
                    {
                        this.m_gsmLayers = new ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement>(new List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement>());
                    }
                    return this.m_gsmLayers;
                }
                internal set
                {
                    this.m_gsmLayers = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.NumLayers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.NumLayers > 32)
                {
                    context.AddRangeFaultWarning("NumLayers", this.NumLayers, "IeGsmMdbSubpacket.TagVersion1", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                cursor.Move(24);
                uint num = ((uint)this.NumLayers < (uint)32) ? ((uint)this.NumLayers) : ((uint)32);
                List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement> list = new List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement>((int)num);
                for (int i = 0; i < 32 && i < this.NumLayers; i++)
                {
                    IeGsmMdbSubpacket.TagVersion1.GsmLayersElement gsmLayersElement = new IeGsmMdbSubpacket.TagVersion1.GsmLayersElement();
                    gsmLayersElement.Decode(frame, cursor, context);
                    list.Add(gsmLayersElement);
                }
                this.GsmLayers = new ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement>(list);
            }
            public TagVersion1()
            {
            }
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class GsmLayersElement
            {
                private ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement> m_gsmCells;
                private byte mNumCells;
                public byte NumCells
                {
                    get
                    {
                        return this.mNumCells;
                    }
                    internal set
                    {
                        this.mNumCells = value;
                    }
                }
                public ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement> GsmCells
                {
                    get
                    {
                        if (this.m_gsmCells == null)
                        {
                            this.m_gsmCells = new ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement>(new List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement>());
                        }
                        return this.m_gsmCells;
                    }
                    internal set
                    {
                        this.m_gsmCells = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.NumCells = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                    if (this.NumCells > 32)
                    {
                        context.AddRangeFaultWarning("NumCells", this.NumCells, "TagVersion1.GsmLayersElement", cursor.BitPosition - 8, cursor.BitPosition - 1);
                    }
                    cursor.Move(24);
                    uint num = ((uint)this.NumCells < (uint)32) ? ((uint)this.NumCells) : ((uint)32);
                    List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement> list = new List<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement>((int)num);
                    for (int i = 0; i < 32 && i < this.NumCells; i++)
                    {
                        IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement gsmCellsElement = new IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement();
                        gsmCellsElement.Decode(frame, cursor, context);
                        list.Add(gsmCellsElement);
                    }
                    this.GsmCells = new ReadOnlyCollection<IeGsmMdbSubpacket.TagVersion1.GsmLayersElement.GsmCellsElement>(list);
                }
                public GsmLayersElement()
                {
                }
                [Serializable()]
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class GsmCellsElement
                {
                    private GsmBand mGsmBand_1;
                    private ushort mArfcn;
                    private short mRssiDbmx16;
                    private short mSrxLevDbmx16;
                    private ushort mTresel;
                    private byte mTreshold;
                    private IeQ_BsicVerification mBsicVerification_2;
                    private uint mDrxCyclesSinceLastMeasurement;
                    public GsmBand GsmBand
                    {
                        get
                        {
                            return this.mGsmBand_1;
                        }
                        internal set
                        {
                            this.mGsmBand_1 = value;
                        }
                    }
                    public ushort Arfcn
                    {
                        get
                        {
                            return this.mArfcn;
                        }
                        internal set
                        {
                            this.mArfcn = value;
                        }
                    }
                    public short RssiDbmx16
                    {
                        get
                        {
                            return this.mRssiDbmx16;
                        }
                        internal set
                        {
                            this.mRssiDbmx16 = value;
                        }
                    }
                    public short SrxLevDbmx16
                    {
                        get
                        {
                            return this.mSrxLevDbmx16;
                        }
                        internal set
                        {
                            this.mSrxLevDbmx16 = value;
                        }
                    }
                    public ushort Tresel
                    {
                        get
                        {
                            return this.mTresel;
                        }
                        internal set
                        {
                            this.mTresel = value;
                        }
                    }
                    public byte Treshold
                    {
                        get
                        {
                            return this.mTreshold;
                        }
                        internal set
                        {
                            this.mTreshold = value;
                        }
                    }
                    public IeQ_BsicVerification BsicVerification
                    {
                        get
                        {
                            return this.mBsicVerification_2;
                        }
                        internal set
                        {
                            this.mBsicVerification_2 = value;
                        }
                    }
                    public uint DrxCyclesSinceLastMeasurement
                    {
                        get
                        {
                            return this.mDrxCyclesSinceLastMeasurement;
                        }
                        internal set
                        {
                            this.mDrxCyclesSinceLastMeasurement = value;
                        }
                    }
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        uint bandArfcnRaw = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                        byte[] srcBytes = new byte[2];
                        Cursor srcCursor = new Cursor<byte>(16, true);
                        srcBytes[0] = (byte)(bandArfcnRaw >> 8 & 255u);
                        srcBytes[1] = (byte)(bandArfcnRaw & 255u);
                        this.GsmBand = (GsmBand)DataBitConverter.ToUInt32BigEndian(srcBytes, srcCursor, 4);
                        this.Arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(srcBytes, srcCursor, 12);
                        this.RssiDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                        this.SrxLevDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                        this.Tresel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        this.Treshold = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                        IeQ_BsicVerification bsicVerification = new IeQ_BsicVerification();
                        bsicVerification.Decode(frame, cursor, context);
                        this.BsicVerification = bsicVerification;
                        cursor.Move(16);
                        this.DrxCyclesSinceLastMeasurement = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                    }
                    public GsmCellsElement()
                    {
                    }
                }
            }
        }
    }
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLteGrantManagerDedicatedPucchConfigurationPart2
    {
        private byte mAckNakRepetitionFactor;
        private ushort mn1PucchAnRep;
        public byte AckNakRepetitionFactor
        {
            get
            {
                return this.mAckNakRepetitionFactor;
            }
            internal set
            {
                this.mAckNakRepetitionFactor = value;
            }
        }
        public ushort n1PucchAnRep
        {
            get
            {
                return this.mn1PucchAnRep;
            }
            internal set
            {
                this.mn1PucchAnRep = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.AckNakRepetitionFactor = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.n1PucchAnRep = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }
    }
}
