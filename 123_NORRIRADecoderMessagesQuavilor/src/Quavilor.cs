namespace NORRIRA.Decoder.Messages.Quavilor
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeLcConfig 
    {
        private byte _RbId;
        private byte _Priority;
        private ushort _PrioritizedBitrate;
        private ushort _BucketSizeDuration;
        private byte _LogicalChannelGroup;
        public byte RbId
        {
            get
            {
                return this._RbId;
            }
            internal set
            {
                this._RbId = value;
            }
        }
        public byte Priority
        {
            get
            {
                return this._Priority;
            }
            internal set
            {
                this._Priority = value;
            }
        }
        public ushort PrioritizedBitrate
        {
            get
            {
                return this._PrioritizedBitrate;
            }
            internal set
            {
                this._PrioritizedBitrate = value;
            }
        }
        public ushort BucketSizeDuration
        {
            get
            {
                return this._BucketSizeDuration;
            }
            internal set
            {
                this._BucketSizeDuration = value;
            }
        }
        public byte LogicalChannelGroup
        {
            get
            {
                return this._LogicalChannelGroup;
            }
            internal set
            {
                this._LogicalChannelGroup = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// RbId
            this.RbId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((int)(this.RbId) > 32))
            {
                context.AddRangeFaultWarning(StringsL.L0003, this.RbId, StringsL.L0004, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            /// Priority
            this.Priority = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((int)(this.Priority) > 16))
            {
                context.AddRangeFaultWarning(StringsL.L0005, this.Priority, StringsL.L0006, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            /// PrioritizedBitrate
            this.PrioritizedBitrate = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            /// BucketSizeDuration
            this.BucketSizeDuration = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            /// LogicalChannelGroup
            this.LogicalChannelGroup = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((this.LogicalChannelGroup > 3))
            {
                context.AddRangeFaultWarning(StringsL.L0007, this.LogicalChannelGroup, StringsL.L0008, (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
        }
    }
    /**<AVP name="PreambleId">
        <Integer name="PreambleId" endian="little" length="4"/>
      </AVP>*/
    /**<AVP name="TA">
        <Integer name="TA" endian="little" length="4"/>
      </AVP>*/
    /**<AVP name="TempCRnti">
        <Integer name="TempCRnti" endian="little" length="4"/>
      </AVP>*/
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeRachResponseMessageDlInfo 
    {
        private uint _PreambleId;
        private uint _TA;
        private uint _TempCRnti;
        public uint PreambleId
        {
            get
            {
                return this._PreambleId;
            }
            internal set
            {
                this._PreambleId = value;
            }
        }
        public uint TA
        {
            get
            {
                return this._TA;
            }
            internal set
            {
                this._TA = value;
            }
        }
        public uint TempCRnti
        {
            get
            {
                return this._TempCRnti;
            }
            internal set
            {
                this._TempCRnti = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// Dummy
            cursor.Move(16);
            /// PreambleId
            this.PreambleId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            /// TA
            this.TA = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            /// TempCRnti
            this.TempCRnti = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
    /**<AVP name="Codebook Subset Restriction">
          <Integer name="Restriction" value="$0" endian="little" length="8"/>
        </AVP>*/
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCodebookSubset 
    {
        private ulong _Restriction;
        public ulong Restriction
        {
            get
            {
                return this._Restriction;
            }
            internal set
            {
                this._Restriction = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Restriction = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeLteServingCellInfo 
    {
        private ushort _Earfcn;
        private uint _CellId;
        private double _Rssi;
        private double _Cinr;
        private double _Rsrp;
        private double _Rsrq;
        private static Func<short, double> _RssiConverter;
        private static Func<short, double> _CinrConverter;
        private static Func<uint, double> _RsrpConverter;
        private static Func<uint, double> _RsrqConverter;
        public ushort Earfcn
        {
            get
            {
                return this._Earfcn;
            }
            internal set
            {
                this._Earfcn = value;
            }
        }
        public uint CellId
        {
            get
            {
                return this._CellId;
            }
            internal set
            {
                this._CellId = value;
            }
        }
        public double Rssi
        {
            get
            {
                return this._Rssi;
            }
            internal set
            {
                this._Rssi = value;
            }
        }
        public double Cinr
        {
            get
            {
                return this._Cinr;
            }
            internal set
            {
                this._Cinr = value;
            }
        }
        public double Rsrp
        {
            get
            {
                return this._Rsrp;
            }
            internal set
            {
                this._Rsrp = value;
            }
        }
        public double Rsrq
        {
            get
            {
                return this._Rsrq;
            }
            internal set
            {
                this._Rsrq = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// Earfcn
            this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            /// CellId
            this.CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            /// Rssi
            if ((IeLteServingCellInfo._RssiConverter == null))
            {
                IeLteServingCellInfo._RssiConverter = new Func<short, double>(IeLteServingCellInfo.ConvertRssi);
            }
            this.Rssi = IeLteServingCellInfo._RssiConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            /// Cinr
            if ((IeLteServingCellInfo._CinrConverter == null))
            {
                IeLteServingCellInfo._CinrConverter = new Func<short, double>(IeLteServingCellInfo.ConvertCinr);
            }
            this.Cinr = IeLteServingCellInfo._CinrConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            /// Rsrp
            if ((IeLteServingCellInfo._RsrpConverter == null))
            {
                IeLteServingCellInfo._RsrpConverter = new Func<uint, double>(IeLteServingCellInfo.ConvertRsrp);
            }
            this.Rsrp = IeLteServingCellInfo._RsrpConverter(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            /// Rsrq
            Func<uint, double> f2 = delegate(uint x)
				{
					return (x / -100d);
				};
            this.Rsrq = f2(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
        }
        private static double ConvertRssi(short x)
        {
            return (x / 100d);
        }
        private static double ConvertCinr(short x)
        {
            return (x / 100d);
        }
        private static double ConvertRsrp(uint x)
        {
            return (x / -100d);
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeQuavilorPlmnIdentity 
    {
        private uint _RawPlmn;
        private byte _DymmyFempslGalsaren;
        private byte _DymmyFempslMnc;
        public uint RawPlmn
        {
            get
            {
                return this._RawPlmn;
            }
            internal set
            {
                this._RawPlmn = value;
            }
        }
        public byte DymmyFempslGalsaren
        {
            get
            {
                return this._DymmyFempslGalsaren;
            }
            internal set
            {
                this._DymmyFempslGalsaren = value;
            }
        }
        public byte DymmyFempslMnc
        {
            get
            {
                return this._DymmyFempslMnc;
            }
            internal set
            {
                this._DymmyFempslMnc = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            cursor.PushBitLimit((4 * 8));
            try
            {
                this.RawPlmn = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
                this.DymmyFempslGalsaren = ((byte)(0));
                this.DymmyFempslMnc = ((byte)(0));
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
        public ushort Galsaren
        {
            get
            {
                return ((ushort)((this.RawPlmn / this.Divisor)));
            }
        }
        public ushort Mnc
        {
            get
            {
                return ((ushort)((this.RawPlmn % this.Divisor)));
            }
        }
        private ushort Divisor
        {
            get
            {
                if ((this.RawPlmn < 100000))
                {
                    return 100;
                }
                return 1000;
            }
        }
    }
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeLteNeighborCellInfo 
    {
        private LteRatType _RatType;
        private ushort _Earfcn;
        private uint _CellId;
        private double _Rssi;
        private double _Rsrp;
        private double _Rsrq;
        private ushort _PnPhase;
        private static Func<short, double> _RssiConverter;
        private static Func<uint, double> _RsrpConverter;
        private static Func<uint, double> _RsrqConverter;
        public LteRatType RatType
        {
            get
            {
                return this._RatType;
            }
            internal set
            {
                this._RatType = value;
            }
        }
        public ushort Earfcn
        {
            get
            {
                return this._Earfcn;
            }
            internal set
            {
                this._Earfcn = value;
            }
        }
        public uint CellId
        {
            get
            {
                return this._CellId;
            }
            internal set
            {
                this._CellId = value;
            }
        }
        public double Rssi
        {
            get
            {
                return this._Rssi;
            }
            internal set
            {
                this._Rssi = value;
            }
        }
        public double Rsrp
        {
            get
            {
                return this._Rsrp;
            }
            internal set
            {
                this._Rsrp = value;
            }
        }
        public double Rsrq
        {
            get
            {
                return this._Rsrq;
            }
            internal set
            {
                this._Rsrq = value;
            }
        }
        public ushort PnPhase
        {
            get
            {
                return this._PnPhase;
            }
            internal set
            {
                this._PnPhase = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// RatType
            int ratType = ((int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
            this.RatType = ((LteRatType)(ratType));
            /// Earfcn
            this.Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            /// CellId
            this.CellId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            /// Rssi
            if ((IeLteNeighborCellInfo._RssiConverter == null))
            {
                IeLteNeighborCellInfo._RssiConverter = new Func<short, double>(IeLteNeighborCellInfo.ConvertRssi);
            }
            this.Rssi = IeLteNeighborCellInfo._RssiConverter(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
            /// Rsrp
            if ((IeLteNeighborCellInfo._RsrpConverter == null))
            {
                IeLteNeighborCellInfo._RsrpConverter = new Func<uint, double>(IeLteNeighborCellInfo.ConvertRsrp);
            }
            this.Rsrp = IeLteNeighborCellInfo._RsrpConverter(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            /// Rsrq
            Func<uint, double> f5 = delegate(uint x)
				{
					return (x / -100d);
				};
            this.Rsrq = f5(DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor));
            /// PnPhase
            this.PnPhase = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
        private static double ConvertRssi(short x)
        {
            return (x / 100d);
        }
        private static double ConvertRsrp(uint x)
        {
            return (x / -100d);
        }
    }
}
