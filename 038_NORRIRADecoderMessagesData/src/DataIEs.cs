using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.Sip;

namespace NORRIRA.Decoder.Messages.Data
{

    /// <summary><p>Name: IE BOOTP options Quoteserver Format</p>
    /// <p>IEI octet 1</p>
    /// <p>Length of the contents</p>
    /// <p>octet 2</p>
    /// <p>IP addresses, in order of preference.</p>
    /// <p>octets 3-6</p></summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptQS
    {
        #region Default Constructor

        public IeBOOTPOptQS()
        {
        }

        #endregion

        private Byte _Length;
        public Byte Length
        {
            get
            {
                return this._Length;
            }
            internal set
            {
                this._Length = value;
            }
        }
        private ReadOnlyCollection<QuoteServerElement> m_quoteServer;
        public ReadOnlyCollection<QuoteServerElement> QuoteServer
        {
            get
            {
                if ((m_quoteServer == null))
                    m_quoteServer = new ReadOnlyCollection<QuoteServerElement>(new List<QuoteServerElement>());
                return m_quoteServer;
            }
            internal set
            {
                m_quoteServer = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int count=0;
            List<QuoteServerElement> quoteServerList = new List<QuoteServerElement>(Length/4 > 64 ? 64 : Length/4);
			for (count=0; count < (Length/4) && count < 64; count++)
            {
                QuoteServerElement item = new QuoteServerElement();
                item.Decode(frame, cursor, context);
                quoteServerList.Add(item);
            }
            this.QuoteServer = new ReadOnlyCollection<QuoteServerElement>(quoteServerList);
        }
        [Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class QuoteServerElement
        {
            private Byte _IP_B1;
            public Byte IP_B1
            {
                get
                {
                    return this._IP_B1;
                }
                internal set
                {
                    this._IP_B1 = value;
                }
            }
            private Byte _IP_B2;
            public Byte IP_B2
            {
                get
                {
                    return this._IP_B2;
                }
                internal set
                {
                    this._IP_B2 = value;
                }
            }
            private Byte _IP_B3;
            public Byte IP_B3
            {
                get
                {
                    return this._IP_B3;
                }
                internal set
                {
                    this._IP_B3 = value;
                }
            }
            private Byte _IP_B4;
            public Byte IP_B4
            {
                get
                {
                    return this._IP_B4;
                }
                internal set
                {
                    this._IP_B4 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #region Default Constructor

            public QuoteServerElement()
            {
            }

            #endregion
        }
    }

    /// <summary><p>Name: IE BOOTP options RLServers Format</p>
    /// <p>Length of the contents</p>
    /// <p>octet 2</p>
    /// <p>IP addresses, in order of preference.</p>
    /// <p>octets 3-n</p></summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptRLS
    {
        #region Default Constructor

        public IeBOOTPOptRLS()
        {
        }

        #endregion

        private Byte _Length;
        public Byte Length
        {
            get
            {
                return this._Length;
            }
            internal set
            {
                this._Length = value;
            }
        }
        private ReadOnlyCollection<RLServerElement> m_rLServer;
        public ReadOnlyCollection<RLServerElement> RLServer
        {
            get
            {
                if ((m_rLServer == null))
                    m_rLServer = new ReadOnlyCollection<RLServerElement>(new List<RLServerElement>());
                return m_rLServer;
            }
            internal set
            {
                m_rLServer = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            int count=0;
            List<RLServerElement> rLServerList = new List<RLServerElement>(Length / 4 > 64 ? 64 : Length / 4);
			for (count=0; count < (Length/ 4) && count < 64; count++)
            {
                RLServerElement item = new RLServerElement();
                item.Decode(frame, cursor, context);
                rLServerList.Add(item);
            }
            this.RLServer = new ReadOnlyCollection<RLServerElement>(rLServerList);
        }
        /// <summary><p>Name: IE BOOTP RLServer sub-Item Format</p>
        /// <p>IP addresses, in order of preference.</p>
        /// <p>octets 1-4</p></summary>
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class RLServerElement
        {
            private Byte _IP_B1;
            public Byte IP_B1
            {
                get
                {
                    return this._IP_B1;
                }
                internal set
                {
                    this._IP_B1 = value;
                }
            }
            private Byte _IP_B2;
            public Byte IP_B2
            {
                get
                {
                    return this._IP_B2;
                }
                internal set
                {
                    this._IP_B2 = value;
                }
            }
            private Byte _IP_B3;
            public Byte IP_B3
            {
                get
                {
                    return this._IP_B3;
                }
                internal set
                {
                    this._IP_B3 = value;
                }
            }
            private Byte _IP_B4;
            public Byte IP_B4
            {
                get
                {
                    return this._IP_B4;
                }
                internal set
                {
                    this._IP_B4 = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }

    /// <summary><p>Name: IE PrimWins Format</p>
    /// <p>IEI octet 1</p>
    /// <p>Length of the contents</p>
    /// <p>octet 2</p>
    /// <p>Contents. Set to 4.</p>
    /// <p>octet 3</p>
    /// <p>4 0 0 0</p></summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePrimWINS
    {
        private Byte _Length;
        public Byte Length
        {
            get
            {
                return this._Length;
            }
            internal set
            {
                this._Length = value;
            }
        }
        private Byte _PrimWINSB1;
        public Byte PrimWINSB1
        {
            get
            {
                return this._PrimWINSB1;
            }
            internal set
            {
                this._PrimWINSB1 = value;
            }
        }
        private Byte _PrimWINSB2;
        public Byte PrimWINSB2
        {
            get
            {
                return this._PrimWINSB2;
            }
            internal set
            {
                this._PrimWINSB2 = value;
            }
        }
        private Byte _PrimWINSB3;
        public Byte PrimWINSB3
        {
            get
            {
                return this._PrimWINSB3;
            }
            internal set
            {
                this._PrimWINSB3 = value;
            }
        }
        private Byte _PrimWINSB4;
        public Byte PrimWINSB4
        {
            get
            {
                return this._PrimWINSB4;
            }
            internal set
            {
                this._PrimWINSB4 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PrimWINSB1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PrimWINSB2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PrimWINSB3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.PrimWINSB4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }

    /// <summary><p>Name: DNS AAAA Format</p></summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDnsAaaa
    {
        #region Default Constructor

        public IeDnsAaaa()
        {
        }

        #endregion

        private IeIpV6Address _OptionalAddress;
        public IeIpV6Address OptionalAddress
        {
            get
            {
                return this._OptionalAddress;
            }
            internal set
            {
                this._OptionalAddress = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated;
        public IeConsumeAllRemainingBits OptionalTruncated
        {
            get
            {
                return this._OptionalTruncated;
            }
            internal set
            {
                this._OptionalTruncated = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (cursor.BitsLeft >= (16 * 8))
            {
                IeIpV6Address Addr = new IeIpV6Address();
                Addr.Decode(frame, cursor, context);
                this.OptionalAddress = Addr;
            }
            else
            {
                IeConsumeAllRemainingBits val = new IeConsumeAllRemainingBits();
                val.Decode(frame, cursor, context);
                this.OptionalTruncated = val;
            }
        }
    }

    /// <summary><p>Name: PPP Header Other</p></summary>
    [Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePPP_CHHeader_Other
    {
        #region Default Constructor

        public IePPP_CHHeader_Other()
        {
        }

        #endregion

        private Byte _DataLen;
        public Byte DataLen
        {
            get
            {
                return this._DataLen;
            }
            internal set
            {
                this._DataLen = value;
            }
        }
        private ReadOnlyCollection<Byte> m_optionalValue;
        public ReadOnlyCollection<Byte> OptionalValue
        {
            get
            {
                return m_optionalValue;
            }
            internal set
            {
                m_optionalValue = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated1;
        public IeConsumeAllRemainingBits OptionalTruncated1
        {
            get
            {
                return this._OptionalTruncated1;
            }
            internal set
            {
                this._OptionalTruncated1 = value;
            }
        }
        private ReadOnlyCollection<Byte> m_optionalName;
        public ReadOnlyCollection<Byte> OptionalName
        {
            get
            {
                return m_optionalName;
            }
            internal set
            {
                m_optionalName = value;
            }
        }
        private IeConsumeAllRemainingBits _OptionalTruncated2;
        public IeConsumeAllRemainingBits OptionalTruncated2
        {
            get
            {
                return this._OptionalTruncated2;
            }
            internal set
            {
                this._OptionalTruncated2 = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 Length)
        {
            this.DataLen = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (cursor.BitsLeft < DataLen * 8)
            {
                IeConsumeAllRemainingBits val1 = new IeConsumeAllRemainingBits();
                val1.Decode(frame, cursor, context);
                this.OptionalTruncated1 = val1;
            }
            else
            {
                List<Byte> _OptionalValue = new List<Byte>(DataLen <= 256 ? DataLen : 256);
                for (int i = 0; i < (DataLen <= 256 ? DataLen : 256); ++i)
                {
                    _OptionalValue.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.OptionalValue = new ReadOnlyCollection<Byte>(_OptionalValue);
            }
            if (cursor.BitsLeft >= (8 * (Length - DataLen - 4)))
            {
                List<Byte> OptionalName1 = new List<Byte>(Math.Max(0, Length - DataLen - 4 <= 65532 ? Length - DataLen - 4 : 65532));
                for (int i = 0; i < ((Length - DataLen - 4 <= 65532) ? Length - DataLen - 4 : 65532); ++i)
                {
                    OptionalName1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                this.OptionalName = new ReadOnlyCollection<Byte>(OptionalName1);
            }
            else
            {
                IeConsumeAllRemainingBits val = new IeConsumeAllRemainingBits();
                val.Decode(frame, cursor, context);
                this.OptionalTruncated2 = val;
            }
        }
    }
}
