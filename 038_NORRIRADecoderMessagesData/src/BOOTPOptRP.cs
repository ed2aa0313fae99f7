using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IE BOOTPOptionsRP passed from generic data parse
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptRP
    {
        private ReadOnlyCollection<byte> m_rootPath;
        private byte m_length;

        #region Public Attributes 
      /// <summary>
        /// Gets the Length which is (8 to 8) bits long.
        /// </summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
      /// <summary>
        /// Gets the RootPath.
        /// </summary>
        public ReadOnlyCollection<byte> RootPath
        {
            get
            {
                if (null == m_rootPath) m_rootPath = new ReadOnlyCollection<byte>(new List<byte>());
                return m_rootPath;
            }
            internal set
            {
                m_rootPath = value;
            }
        }
        #endregion //END of Public Attributes 


        #region Public Methods 
        /// <summary>
        /// Decoder for IE IeBOOTPOptRP.
        /// </summary>
        /// <param name="frame">The data container.</param>
        /// <param name="cursor">The position within the data container.</param>
        /// <param name="context">The cached codec attributes</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #region Variable Length Part
            int autoGenSize256 = 0;
            autoGenSize256 = (256 < Length ? 256 : Length);
            List<byte> varlen_tempList_RootPath = new List<byte>(autoGenSize256);
            for (int i = 0; i < 256 && i < Length; i++)
            {
                #region Actual decoding
                varlen_tempList_RootPath.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                #endregion Actual decoding
            }
            RootPath = new ReadOnlyCollection<byte>(varlen_tempList_RootPath);

            #endregion Variable Length Part
        }
        #endregion //END of Public Methods 
    } // End of IE structure IeBOOTPOptRP
    /// <summary>
    /// The IE BOOTPOptDNS.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptDNS
    {
        private ReadOnlyCollection<DNSElement> m_dNS;
        private byte m_length;

        #region Public Attributes 
      /// <summary>
        /// Gets the Length which is (8 to 8) bits long.
        /// </summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
      /// <summary>
        /// Gets the DNS.
        /// </summary>
        public ReadOnlyCollection<DNSElement> DNS
        {
            get
            {
                if (null == m_dNS) m_dNS = new ReadOnlyCollection<DNSElement>(new List<DNSElement>());
                return m_dNS;
            }
            internal set
            {
                m_dNS = value;
            }
        }
        #endregion //END of Public Attributes 


        #region Public Methods 
        /// <summary>
        /// Decoder for IE IeBOOTPOptDNS.
        /// </summary>
        /// <param name="frame">The data container.</param>
        /// <param name="cursor">The position within the data container.</param>
        /// <param name="context">The cached codec attributes</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #region Variable Length Part
            int autoGenSize64 = 0;
            autoGenSize64 = ((Length / 4) < 64 ? (Length / 4) : 64);
            List<DNSElement> varlen_tempList_DNS = new List<DNSElement>(autoGenSize64);
            for (int i = 0; i < 64 && i < (Length / 4); i++)
            {
                DNSElement varlenTemp = new DNSElement();
                #region Actual decoding
                varlenTemp.Decode(frame, cursor, context);
                #endregion Actual decoding
                varlen_tempList_DNS.Add(varlenTemp);
            }
            DNS = new ReadOnlyCollection<DNSElement>(varlen_tempList_DNS);

            #endregion Variable Length Part
        }
        #endregion //END of Public Methods 
        #region Nested Types 
        /// <summary>
        /// The IE DNSElement.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class DNSElement
        {
            private byte m_iPB1;
            private byte m_iPB2;
            private byte m_iPB3;
            private byte m_iPB4;

            #region Public Attributes 
         /// <summary>
            /// Gets the IP_B1 which is (8 to 8) bits long.
            /// </summary>
            public byte IP_B1
            {
                get
                {
                    return m_iPB1;
                }
                internal set
                {
                    m_iPB1 = value;
                }
            }
         /// <summary>
            /// Gets the IP_B2 which is (8 to 8) bits long.
            /// </summary>
            public byte IP_B2
            {
                get
                {
                    return m_iPB2;
                }
                internal set
                {
                    m_iPB2 = value;
                }
            }
         /// <summary>
            /// Gets the IP_B3 which is (8 to 8) bits long.
            /// </summary>
            public byte IP_B3
            {
                get
                {
                    return m_iPB3;
                }
                internal set
                {
                    m_iPB3 = value;
                }
            }
         /// <summary>
            /// Gets the IP_B4 which is (8 to 8) bits long.
            /// </summary>
            public byte IP_B4
            {
                get
                {
                    return m_iPB4;
                }
                internal set
                {
                    m_iPB4 = value;
                }
            }
            #endregion //END of Public Attributes 


            #region Public Methods 
            /// <summary>
            /// Decoder for IE DNSElement.
            /// </summary>
            /// <param name="frame">The data container.</param>
            /// <param name="cursor">The position within the data container.</param>
            /// <param name="context">The cached codec attributes</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IP_B1 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IP_B2 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IP_B3 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                IP_B4 = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion //END of Public Methods 
        } // End of IE structure DNSElement

        #endregion Nested Types 
    } // End of IE structure IeBOOTPOptDNS
    /// <summary>
    /// The IE DNS_SOA.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDNS_SOA
    {
        private IeDNSName m_primNames;
        private IeDNSName m_mailbox;
        private TagDNS_SOA_DATA m_optional;
        private IeConsumeAllRemainingBits m_optTrunc;

        #region Public Attributes 
      /// <summary>
        /// Gets the PrimNames.
        /// </summary>
        public IeDNSName PrimNames
        {
            get
            {
                return m_primNames;
            }
            internal set
            {
                m_primNames = value;
            }
        }
      /// <summary>
        /// Gets the Mailbox.
        /// </summary>
        public IeDNSName Mailbox
        {
            get
            {
                return m_mailbox;
            }
            internal set
            {
                m_mailbox = value;
            }
        }
      /// <summary>
        /// Gets the OptionalDNS_SOA_DATA which is optional.
        /// </summary>
        public TagDNS_SOA_DATA OptionalDNS_SOA_DATA
        {
            get
            {
                return m_optional;
            }
            internal set
            {
                m_optional = value;
            }
        }
        /// <summary>
        /// Gets the OptionalTruncated0 which is optional.
        /// </summary>
        public IeConsumeAllRemainingBits OptionalTruncated0
        {
            get
            {
                return m_optTrunc;
            }
            internal set
            {
                m_optTrunc = value;
            }
        }
        #endregion //END of Public Attributes 


        #region Public Methods 
        /// <summary>
        /// Decoder for IE IeDNS_SOA.
        /// </summary>
        /// <param name="frame">The data container.</param>
        /// <param name="cursor">The position within the data container.</param>
        /// <param name="context">The cached codec attributes</param>
        /// <param name="dnsHeaderBitPos">The DNS header bit position</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, IeSaveBitPosition dnsHeaderBitPos)
        {
            IeDNSName varprimNames = new IeDNSName();
            varprimNames.Decode(frame, cursor, context, dnsHeaderBitPos);
            PrimNames = varprimNames;
            IeDNSName varmailbox = new IeDNSName();
            varmailbox.Decode(frame, cursor, context, dnsHeaderBitPos);
            Mailbox = varmailbox;
            if (cursor.BitsLeft >= 160)
            {
                TagDNS_SOA_DATA varoptional = new TagDNS_SOA_DATA();
                varoptional.Decode(frame, cursor, context);
                OptionalDNS_SOA_DATA = varoptional;
            }
            else
            {
                IeConsumeAllRemainingBits vartruncOpt = new IeConsumeAllRemainingBits();
                vartruncOpt.Decode(frame, cursor, context);
                OptionalTruncated0 = vartruncOpt;
            }
        }
        #endregion //END of Public Methods 
        #region Nested Types 
        /// <summary>
        /// The IE TagDNS_SOA_DATA.
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDNS_SOA_DATA
        {
            private uint m_serialNo;
            private uint m_refr;
            private uint m_retr;
            private uint m_expir;
            private uint m_minCALDARIO;

            #region Public Attributes 
         /// <summary>
            /// Gets the SerialNo which is (32 to 32) bits long.
            /// </summary>
            public uint SerialNo
            {
                get
                {
                    return m_serialNo;
                }
                internal set
                {
                    m_serialNo = value;
                }
            }
         /// <summary>
            /// Gets the Refr which is (32 to 32) bits long.
            /// </summary>
            public uint Refr
            {
                get
                {
                    return m_refr;
                }
                internal set
                {
                    m_refr = value;
                }
            }
         /// <summary>
            /// Gets the Retr which is (32 to 32) bits long.
            /// </summary>
            public uint Retr
            {
                get
                {
                    return m_retr;
                }
                internal set
                {
                    m_retr = value;
                }
            }
         /// <summary>
            /// Gets the Expir which is (32 to 32) bits long.
            /// </summary>
            public uint Expir
            {
                get
                {
                    return m_expir;
                }
                internal set
                {
                    m_expir = value;
                }
            }
         /// <summary>
            /// Gets the MinCALDARIO which is (32 to 32) bits long.
            /// </summary>
            public uint MinCALDARIO
            {
                get
                {
                    return m_minCALDARIO;
                }
                internal set
                {
                    m_minCALDARIO = value;
                }
            }
            #endregion //END of Public Attributes 


            #region Public Methods 
            /// <summary>
            /// Decoder for IE TagDNS_SOA_DATA.
            /// </summary>
            /// <param name="frame">The data container.</param>
            /// <param name="cursor">The position within the data container.</param>
            /// <param name="context">The cached codec attributes</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SerialNo = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                Refr = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                Retr = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                Expir = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
                MinCALDARIO = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            }
            #endregion //END of Public Methods 
        } // End of IE structure TagDNS_SOA_DATA

        #endregion Nested Types 
    } // End of IE structure IeDNS_SOA
    /// <summary>
    /// IE BOOTPOptPMD passed from generic data parse.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptPMD
    {
        private byte m_length;
        private byte m_value;

        #region Public Attributes 
      /// <summary>
        /// Gets the Length which is (8 to 8) bits long.
        /// </summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
      /// <summary>
        /// Gets the Value which is (8 to 8) bits long.
        /// </summary>
        public byte Value
        {
            get
            {
                return m_value;
            }
            internal set
            {
                m_value = value;
            }
        }
        #endregion //END of Public Attributes 


        #region Public Methods 
        /// <summary>
        /// Decoder for IE IeBOOTPOptPMD.
        /// </summary>
        /// <param name="frame">The data container.</param>
        /// <param name="cursor">The position within the data container.</param>
        /// <param name="context">The cached codec attributes</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion //END of Public Methods 
    } // End of IE structure IeBOOTPOptPMD
    /// <summary>
    /// IE BOOTPOptionsEP passed from generic data parse
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeBOOTPOptEP
    {
        private ReadOnlyCollection<byte> m_extPath;
        private byte m_length;

        #region Public Attributes 
      /// <summary>
        /// Gets the Length which is (8 to 8) bits long.
        /// </summary>
        public byte Length
        {
            get
            {
                return m_length;
            }
            internal set
            {
                m_length = value;
            }
        }
      /// <summary>
        /// Gets the ExtPath.
        /// </summary>
        public ReadOnlyCollection<byte> ExtPath
        {
            get
            {
                if (null == m_extPath) m_extPath = new ReadOnlyCollection<byte>(new List<byte>());
                return m_extPath;
            }
            internal set
            {
                m_extPath = value;
            }
        }
        #endregion //END of Public Attributes 


        #region Public Methods 
        /// <summary>
        /// Decoder for IE IeBOOTPOptEP.
        /// </summary>
        /// <param name="frame">The data container.</param>
        /// <param name="cursor">The position within the data container.</param>
        /// <param name="context">The cached codec attributes</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            #region Variable Length Part
            int autoGenSize256 = 0;
            autoGenSize256 = (256 < Length ? 256 : Length);
            List<byte> varlen_tempList_ExtPath = new List<byte>(autoGenSize256);
            for (int i = 0; i < 256 && i < Length; i++)
            {
                #region Actual decoding

                varlen_tempList_ExtPath.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                #endregion Actual decoding
            }
            ExtPath = new ReadOnlyCollection<byte>(varlen_tempList_ExtPath);

            #endregion Variable Length Part
        }
        #endregion //END of Public Methods 
    } // End of IE structure IeBOOTPOptEP
} // End of namespace NORRIRA.Decoder.Messages.Data
