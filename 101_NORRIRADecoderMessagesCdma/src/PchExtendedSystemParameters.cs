using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.Cdma
{

    ///<summary>
    /// A cellular PCH extended system parameters.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    [DisplayName("Extended System Parameters")]
    [MessageAttribute(MessageIdentity.ExtendedSystemParametersMessage)]
    [ParentMessageAttribute(13, typeof(Layer3PchMessage))]
    public class PchExtendedSystemParameters:Layer3PchMessage
    {

        ///<summary>
        /// This function sends identification to the HierarchyManager and specifies the conditions that a message
        /// must meet to be recognized.
        /// </summary>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PchExtendedSystemParameters));
        }

        ///<summary>
        /// This function is called by the HierarchyManager after a message has been identified to create the message.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PchExtendedSystemParameters(identity, data);
        }

        ///<summary>
        /// This constructs the object.
        /// </summary>
        protected PchExtendedSystemParameters(MessageIdentity identity, Frame data) : base(identity, data)
        {

        }

        private ReadOnlyCollection<byte> m_tMSI_ZONE_ARRAY;

        ///<summary>
        /// PILOT_PN
        /// </summary>
        public ushort PILOT_PN
        {
            get { return ehm; }
            internal set { ehm = value; }
        }

        private ushort ehm;

        ///<summary>
        /// CONFIG_MSG_SEQ
        /// </summary>
        public byte CONFIG_MSG_SEQ
        {
            get { return ehn; }
            internal set { ehn = value; }
        }

        private byte ehn;

        ///<summary>
        /// DELETE_FOR_TMSI
        /// </summary>
        public byte DELETE_FOR_TMSI
        {
            get { return eho; }
            internal set { eho = value; }
        }

        private byte eho;

        ///<summary>
        /// USE_TMSI_and_PREF_MSID_TYPE
        /// </summary>
        public IeUSE_TMSI_and_PREF_MSID_TYPE USE_TMSI_and_PREF_MSID_TYPE
        {
            get { return ehp; }
            internal set { ehp = value; }
        }

        private IeUSE_TMSI_and_PREF_MSID_TYPE ehp;

        ///<summary>
        /// GALSAREN
        /// </summary>
        public ushort GALSAREN
        {
            get { return ehq; }
            internal set { ehq = value; }
        }

        private ushort ehq;

        ///<summary>
        /// IMSI_11_12
        /// </summary>
        public byte IMSI_11_12
        {
            get { return ehr; }
            internal set { ehr = value; }
        }

        private byte ehr;

        ///<summary>
        /// TMSI_ZONE_LEN
        /// </summary>
        public byte TMSI_ZONE_LEN
        {
            get { return renbebex; }
            internal set { renbebex = value; }
        }

        private byte renbebex;

        ///<summary>
        /// TMSI_ZONE_ARRAY
        /// </summary>
        public ReadOnlyCollection<byte> TMSI_ZONE_ARRAY
        {
            get
            {
                if (m_tMSI_ZONE_ARRAY == null) { m_tMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(new List<byte>()); };
                return m_tMSI_ZONE_ARRAY;
            }
            internal set { m_tMSI_ZONE_ARRAY = value; }
        }

        ///<summary>
        /// BCAST_INDEX
        /// </summary>
        public byte BCAST_INDEX
        {
            get { return eht; }
            internal set { eht = value; }
        }

        private byte eht;

        ///<summary>
        /// IMSI_T_SUPPORTED
        /// </summary>
        public byte IMSI_T_SUPPORTED
        {
            get { return ehu; }
            internal set { ehu = value; }
        }

        private byte ehu;

        ///<summary>
        /// P_REV
        /// </summary>
        public byte P_REV
        {
            get { return ehv; }
            internal set { ehv = value; }
        }

        private byte ehv;

        ///<summary>
        /// MIN_P_REV
        /// </summary>
        public byte MIN_P_REV
        {
            get { return ehw; }
            internal set { ehw = value; }
        }

        private byte ehw;

        ///<summary>
        /// SOFT_SLOPE
        /// </summary>
        public byte SOFT_SLOPE
        {
            get { return ehx; }
            internal set { ehx = value; }
        }

        private byte ehx;

        ///<summary>
        /// ADD_INTERCEPT
        /// </summary>
        public SByte ADD_INTERCEPT
        {
            get { return ehy; }
            internal set { ehy = value; }
        }

        private SByte ehy;

        ///<summary>
        /// DROP_INTERCEPT
        /// </summary>
        public SByte DROP_INTERCEPT
        {
            get { return ehz; }
            internal set { ehz = value; }
        }

        private SByte ehz;

        ///<summary>
        /// PACKET_ZONE_ID
        /// </summary>
        public byte PACKET_ZONE_ID
        {
            get { return eia; }
            internal set { eia = value; }
        }

        private byte eia;

        ///<summary>
        /// MAX_NUM_ALT_SO
        /// </summary>
        public byte MAX_NUM_ALT_SO
        {
            get { return eib; }
            internal set { eib = value; }
        }

        private byte eib;

        ///<summary>
        /// RESELECT_INCLUDED
        /// </summary>
        public byte RESELECT_INCLUDED
        {
            get { return eic; }
            internal set { eic = value; }
        }

        private byte eic;

        ///<summary>
        /// Container element INCL_EC_THRESH_DATA.
        /// </summary>
        public TagINCL_EC_THRESH_DATA OptionalINCL_EC_THRESH_DATA
        {
            get { return eid; }
            internal set { eid = value; }
        }

        private TagINCL_EC_THRESH_DATA eid;

        ///<summary>
        /// PILOT_REPORT
        /// </summary>
        public byte PILOT_REPORT
        {
            get { return eie; }
            internal set { eie = value; }
        }

        private byte eie;

        ///<summary>
        /// NGHBR_SET_ENTRY_INFO
        /// </summary>
        public byte NGHBR_SET_ENTRY_INFO
        {
            get { return eif; }
            internal set { eif = value; }
        }

        private byte eif;

        ///<summary>
        /// Container element INCL_ACC_ENT_HO_ORDER.
        /// </summary>
        public TagINCL_ACC_ENT_HO_ORDER OptionalINCL_ACC_ENT_HO_ORDER
        {
            get { return eig; }
            internal set { eig = value; }
        }

        private TagINCL_ACC_ENT_HO_ORDER eig;

        ///<summary>
        /// NGHBR_SET_ACCESS_INFO
        /// </summary>
        public byte NGHBR_SET_ACCESS_INFO
        {
            get { return eih; }
            internal set { eih = value; }
        }

        private byte eih;

        ///<summary>
        /// Container element INCL_ACCESS_HO_DATA.
        /// </summary>
        public TagINCL_ACCESS_HO_DATA OptionalINCL_ACCESS_HO_DATA
        {
            get { return eii; }
            internal set { eii = value; }
        }

        private TagINCL_ACCESS_HO_DATA eii;

        ///<summary>
        /// Container element INCL_NGHBR_SET_SIZE.
        /// </summary>
        public TagINCL_NGHBR_SET_SIZE OptionalINCL_NGHBR_SET_SIZE
        {
            get { return eij; }
            internal set { eij = value; }
        }

        private TagINCL_NGHBR_SET_SIZE eij;

        ///<summary>
        /// Container element INCL_ACCESS_ENTRY_HO.
        /// </summary>
        public TagINCL_ACCESS_ENTRY_HO OptionalINCL_ACCESS_ENTRY_HO
        {
            get { return eik; }
            internal set { eik = value; }
        }

        private TagINCL_ACCESS_ENTRY_HO eik;

        ///<summary>
        /// Container element INCL_ACCESS_HO_ALLOWED.
        /// </summary>
        public TagINCL_ACCESS_HO_ALLOWED OptionalINCL_ACCESS_HO_ALLOWED
        {
            get { return eil; }
            internal set { eil = value; }
        }

        private TagINCL_ACCESS_HO_ALLOWED eil;

        ///<summary>
        /// BROADCAST_GPS_ASST
        /// </summary>
        public byte BROADCAST_GPS_ASST
        {
            get { return eim; }
            internal set { eim = value; }
        }

        private byte eim;

        ///<summary>
        /// QPCH_SUPPORTED
        /// </summary>
        public byte QPCH_SUPPORTED
        {
            get { return ein; }
            internal set { ein = value; }
        }

        private byte ein;

        ///<summary>
        /// Container element INCL_QPCH_DATA.
        /// </summary>
        public TagINCL_QPCH_DATA OptionalINCL_QPCH_DATA
        {
            get { return eio; }
            internal set { eio = value; }
        }

        private TagINCL_QPCH_DATA eio;

        ///<summary>
        /// SDB_SUPPORTED
        /// </summary>
        public byte SDB_SUPPORTED
        {
            get { return eip; }
            internal set { eip = value; }
        }

        private byte eip;

        ///<summary>
        /// RLGAIN_TRAFFIC_PILOT
        /// </summary>
        public byte RLGAIN_TRAFFIC_PILOT
        {
            get { return eiq; }
            internal set { eiq = value; }
        }

        private byte eiq;

        ///<summary>
        /// REV_PWR_CNTL_DELAY_INCL
        /// </summary>
        public byte REV_PWR_CNTL_DELAY_INCL
        {
            get { return eir; }
            internal set { eir = value; }
        }

        private byte eir;

        ///<summary>
        /// Container element INCL_REV_PWR_CNTL_DELAY.
        /// </summary>
        public TagINCL_REV_PWR_CNTL_DELAY OptionalINCL_REV_PWR_CNTL_DELAY
        {
            get { return eis; }
            internal set { eis = value; }
        }

        private TagINCL_REV_PWR_CNTL_DELAY eis;

        ///<summary>
        /// Conditional container element RevA.
        /// </summary>
        public TagRevA OptionalRevA
        {
            get { return eit; }
            internal set { eit = value; }
        }

        private TagRevA eit;

        ///<summary>
        /// CRC
        /// </summary>
        public IeConditionalCrc30Bits CRC
        {
            get { return eiu; }
            internal set { eiu = value; }
        }

        private IeConditionalCrc30Bits eiu;

        ///<summary>
        /// Container element INCL_EC_THRESH_DATA.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_EC_THRESH_DATA
        {
            private byte eiv;
            ///<summary>
            /// EC_THRESH
            /// </summary>
            public byte EC_THRESH
            {
                get { return eiv; }
                internal set { eiv = value; }
            }
            private byte eiw;
            ///<summary>
            /// EC_IO_THRESH
            /// </summary>
            public byte EC_IO_THRESH
            {
                get { return eiw; }
                internal set { eiw = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                EC_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                EC_IO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }

        ///<summary>
        /// Container element INCL_ACC_ENT_HO_ORDER.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_ACC_ENT_HO_ORDER
        {
            private byte eix;
            ///<summary>
            /// ACC_ENT_HO_ORDER
            /// </summary>
            public byte ACC_ENT_HO_ORDER
            {
                get { return eix; }
                internal set { eix = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ACC_ENT_HO_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        ///<summary>
        /// Container element INCL_ACCESS_HO_DATA.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_ACCESS_HO_DATA
        {
            private byte eiy;
            ///<summary>
            /// ACCESS_HO
            /// </summary>
            public byte ACCESS_HO
            {
                get { return eiy; }
                internal set { eiy = value; }
            }
            ///<summary>
            /// Container element INCL_ACCESS_HO.
            /// </summary>
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_ACCESS_HO
            {
                private byte ejc;
                ///<summary>
                /// ACCESS_HO_MSG_RSP
                /// </summary>
                public byte ACCESS_HO_MSG_RSP
                {
                    get { return ejc; }
                    internal set { ejc = value; }
                }
                ///<summary>
                /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ACCESS_HO_MSG_RSP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            private TagINCL_ACCESS_HO eiz;
            ///<summary>
            /// Container element INCL_ACCESS_HO.
            /// </summary>
            public TagINCL_ACCESS_HO OptionalINCL_ACCESS_HO
            {
                get { return eiz; }
                internal set { eiz = value; }
            }
            private byte eja;
            ///<summary>
            /// ACCESS_PROBE_HO
            /// </summary>
            public byte ACCESS_PROBE_HO
            {
                get { return eja; }
                internal set { eja = value; }
            }
            ///<summary>
            /// Container element INCL_ACCESS_PROBE_HO_DATA.
            /// </summary>
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_ACCESS_PROBE_HO_DATA
            {
                private byte ejd;
                ///<summary>
                /// ACC_HO_LIST_UPD
                /// </summary>
                public byte ACC_HO_LIST_UPD
                {
                    get { return ejd; }
                    internal set { ejd = value; }
                }
                private byte eje;
                ///<summary>
                /// ACC_PROBE_HO_OTHER_MSG
                /// </summary>
                public byte ACC_PROBE_HO_OTHER_MSG
                {
                    get { return eje; }
                    internal set { eje = value; }
                }
                private byte ejf;
                ///<summary>
                /// MAX_NUM_PROBE_HO
                /// </summary>
                public byte MAX_NUM_PROBE_HO
                {
                    get { return ejf; }
                    internal set { ejf = value; }
                }
                ///<summary>
                /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    ACC_HO_LIST_UPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    ACC_PROBE_HO_OTHER_MSG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    MAX_NUM_PROBE_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
            private TagINCL_ACCESS_PROBE_HO_DATA ejb;
            ///<summary>
            /// Container element INCL_ACCESS_PROBE_HO_DATA.
            /// </summary>
            public TagINCL_ACCESS_PROBE_HO_DATA OptionalINCL_ACCESS_PROBE_HO_DATA
            {
                get { return ejb; }
                internal set { ejb = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                ACCESS_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.ACCESS_HO == 1)
                {
                    TagINCL_ACCESS_HO element = new TagINCL_ACCESS_HO();
                    element.Decode(frame, cursor, context);
                    OptionalINCL_ACCESS_HO = element;
                }
                ACCESS_PROBE_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.ACCESS_PROBE_HO == 1)
                {
                    TagINCL_ACCESS_PROBE_HO_DATA element = new TagINCL_ACCESS_PROBE_HO_DATA();
                    element.Decode(frame, cursor, context);
                    OptionalINCL_ACCESS_PROBE_HO_DATA = element;
                }
            }
        }

        ///<summary>
        /// Container element INCL_NGHBR_SET_SIZE.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_NGHBR_SET_SIZE
        {
            private byte ejg;
            ///<summary>
            /// NGHBR_SET_SIZE
            /// </summary>
            public byte NGHBR_SET_SIZE
            {
                get { return ejg; }
                internal set { ejg = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NGHBR_SET_SIZE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        ///<summary>
        /// Container element INCL_ACCESS_ENTRY_HO.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_ACCESS_ENTRY_HO
        {
            private ReadOnlyCollection<byte> m_aCCESS_ENTRY_HO_ARRAY;
            ///<summary>
            /// ACCESS_ENTRY_HO_ARRAY
            /// </summary>
            public ReadOnlyCollection<byte> ACCESS_ENTRY_HO_ARRAY
            {
                get
                {
                    if (m_aCCESS_ENTRY_HO_ARRAY == null) { m_aCCESS_ENTRY_HO_ARRAY = new ReadOnlyCollection<byte>(new List<byte>()); };
                    return m_aCCESS_ENTRY_HO_ARRAY;
                }
                internal set { m_aCCESS_ENTRY_HO_ARRAY = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_NGHBR_SET_SIZE OptionalINCL_NGHBR_SET_SIZE)
            {
                List<byte> accessEntryHoArray = new List<byte>(64);
                for (int i = 0; i < 64 && i < OptionalINCL_NGHBR_SET_SIZE.NGHBR_SET_SIZE; ++i)
                {
                    accessEntryHoArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                ACCESS_ENTRY_HO_ARRAY = new ReadOnlyCollection<byte>(accessEntryHoArray);
            }
        }

        ///<summary>
        /// Container element INCL_ACCESS_HO_ALLOWED.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_ACCESS_HO_ALLOWED
        {
            private ReadOnlyCollection<byte> m_aCCESS_HO_ALLOWED_ARRAY;
            ///<summary>
            /// ACCESS_HO_ALLOWED_ARRAY
            /// </summary>
            public ReadOnlyCollection<byte> ACCESS_HO_ALLOWED_ARRAY
            {
                get
                {
                    if (m_aCCESS_HO_ALLOWED_ARRAY == null) { m_aCCESS_HO_ALLOWED_ARRAY = new ReadOnlyCollection<byte>(new List<byte>()); };
                    return m_aCCESS_HO_ALLOWED_ARRAY;
                }
                internal set { m_aCCESS_HO_ALLOWED_ARRAY = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, TagINCL_NGHBR_SET_SIZE OptionalINCL_NGHBR_SET_SIZE)
            {
                List<byte> accessHoAllowedArray = new List<byte>(64);
                for (int i = 0; i < 64 && i < OptionalINCL_NGHBR_SET_SIZE.NGHBR_SET_SIZE; ++i)
                {
                    accessHoAllowedArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                ACCESS_HO_ALLOWED_ARRAY = new ReadOnlyCollection<byte>(accessHoAllowedArray);
            }
        }

        ///<summary>
        /// Container element INCL_QPCH_DATA.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_QPCH_DATA
        {
            private byte ejh;
            ///<summary>
            /// NUM_QPCH
            /// </summary>
            public byte NUM_QPCH
            {
                get { return ejh; }
                internal set { ejh = value; }
            }
            private byte eji;
            ///<summary>
            /// QPCH_RATE
            /// </summary>
            public byte QPCH_RATE
            {
                get { return eji; }
                internal set { eji = value; }
            }
            ///<summary>
            /// Container element QPCH_POWER_LEVEL_CONFIG.
            /// </summary>
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagQPCH_POWER_LEVEL_CONFIG
            {
                private byte ejm;
                ///<summary>
                /// QPCH_POWER_LEVEL_CONFIG
                /// </summary>
                public byte QPCH_POWER_LEVEL_CONFIG
                {
                    get { return ejm; }
                    internal set { ejm = value; }
                }
                ///<summary>
                /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    QPCH_POWER_LEVEL_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
            private byte ejj;
            ///<summary>
            /// QPCH_POWER_LEVEL_PAGE
            /// </summary>
            public byte QPCH_POWER_LEVEL_PAGE
            {
                get { return ejj; }
                internal set { ejj = value; }
            }
            private byte ejk;
            ///<summary>
            /// QPCH_CCI_SUPPORTED
            /// </summary>
            public byte QPCH_CCI_SUPPORTED
            {
                get { return ejk; }
                internal set { ejk = value; }
            }
            private TagQPCH_POWER_LEVEL_CONFIG ejl;
            ///<summary>
            /// Container element QPCH_POWER_LEVEL_CONFIG.
            /// </summary>
            public TagQPCH_POWER_LEVEL_CONFIG OptionalQPCH_POWER_LEVEL_CONFIG
            {
                get { return ejl; }
                internal set { ejl = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                NUM_QPCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                QPCH_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                QPCH_POWER_LEVEL_PAGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                QPCH_CCI_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.QPCH_CCI_SUPPORTED == 1)
                {
                    TagQPCH_POWER_LEVEL_CONFIG element = new TagQPCH_POWER_LEVEL_CONFIG();
                    element.Decode(frame, cursor, context);
                    OptionalQPCH_POWER_LEVEL_CONFIG = element;
                }
            }
        }
        ///<summary>
        /// Container element INCL_REV_PWR_CNTL_DELAY.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_REV_PWR_CNTL_DELAY
        {
            private byte ejn;
            ///<summary>
            /// REV_PWR_CNTL_DELAY
            /// </summary>
            public byte REV_PWR_CNTL_DELAY
            {
                get { return ejn; }
                internal set { ejn = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                REV_PWR_CNTL_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }

        ///<summary>
        /// Conditional container element RevA.
        /// </summary>
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagRevA
        {
            private byte ejo;
            ///<summary>
            /// AUTO_MSG_SUPPORTED
            /// </summary>
            public byte AUTO_MSG_SUPPORTED
            {
                get { return ejo; }
                internal set { ejo = value; }
            }
            ///<summary>
            /// Container element INCL_AUTO_MSG_INTERVAL.
            /// </summary>
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_AUTO_MSG_INTERVAL
            {
                private byte ejy;
                ///<summary>
                /// AUTO_MSG_INTERVAL
                /// </summary>
                public byte AUTO_MSG_INTERVAL
                {
                    get { return ejy; }
                    internal set { ejy = value; }
                }
                ///<summary>
                /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    AUTO_MSG_INTERVAL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
            private TagINCL_AUTO_MSG_INTERVAL ejp;
            ///<summary>
            /// Container element INCL_AUTO_MSG_INTERVAL.
            /// </summary>
            public TagINCL_AUTO_MSG_INTERVAL OptionalINCL_AUTO_MSG_INTERVAL
            {
                get { return ejp; }
                internal set { ejp = value; }
            }
            private byte ejq;
            ///<summary>
            /// MOB_QOS
            /// </summary>
            public byte MOB_QOS
            {
                get { return ejq; }
                internal set { ejq = value; }
            }
            private byte ejr;
            ///<summary>
            /// ENC_SUPPORTED
            /// </summary>
            public byte ENC_SUPPORTED
            {
                get { return ejr; }
                internal set { ejr = value; }
            }
            ///<summary>
            /// Container element INCL_ENCRYPT_DATA.
            /// </summary>
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [SerializableAttribute()]
            public class TagINCL_ENCRYPT_DATA
            {
                private IeSIG_ENCRYPT_SUP ejz;
                ///<summary>
                /// SIG_ENCRYPT_SUP
                /// </summary>
                public IeSIG_ENCRYPT_SUP SIG_ENCRYPT_SUP
                {
                    get { return ejz; }
                    internal set { ejz = value; }
                }
                private IeUI_ENCRYPT_SUP eka;
                ///<summary>
                /// UI_ENCRYPT_SUP
                /// </summary>
                public IeUI_ENCRYPT_SUP UI_ENCRYPT_SUP
                {
                    get { return eka; }
                    internal set { eka = value; }
                }
                ///<summary>
                /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
                /// </summary>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeSIG_ENCRYPT_SUP element = new IeSIG_ENCRYPT_SUP();
                    element.Decode(frame, cursor, context);
                    SIG_ENCRYPT_SUP = element;
                    IeUI_ENCRYPT_SUP element2 = new IeUI_ENCRYPT_SUP();
                    element2.Decode(frame, cursor, context);
                    UI_ENCRYPT_SUP = element2;
                }
            }
            private TagINCL_ENCRYPT_DATA ejs;
            ///<summary>
            /// Container element INCL_ENCRYPT_DATA.
            /// </summary>
            public TagINCL_ENCRYPT_DATA OptionalINCL_ENCRYPT_DATA
            {
                get { return ejs; }
                internal set { ejs = value; }
            }
            private byte ejt;
            ///<summary>
            /// USE_SYNC_ID
            /// </summary>
            public byte USE_SYNC_ID
            {
                get { return ejt; }
                internal set { ejt = value; }
            }
            private byte eju;
            ///<summary>
            /// CS_SUPPORTED
            /// </summary>
            public byte CS_SUPPORTED
            {
                get { return eju; }
                internal set { eju = value; }
            }
            private byte ejv;
            ///<summary>
            /// BCCH_SUPPORTED
            /// </summary>
            public byte BCCH_SUPPORTED
            {
                get { return ejv; }
                internal set { ejv = value; }
            }
            private byte ejw;
            ///<summary>
            /// MS_INIT_POS_LOC_SUP_IND
            /// </summary>
            public byte MS_INIT_POS_LOC_SUP_IND
            {
                get { return ejw; }
                internal set { ejw = value; }
            }
            private byte ejx;
            ///<summary>
            /// PILOT_INFO_REQ_SUPPORTED
            /// </summary>
            public byte PILOT_INFO_REQ_SUPPORTED
            {
                get { return ejx; }
                internal set { ejx = value; }
            }
            ///<summary>
            /// This function is called to decode this container element and initialize all of the private variables to enable the rest of the message to be decoded.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                AUTO_MSG_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.AUTO_MSG_SUPPORTED == 1)
                {
                    TagINCL_AUTO_MSG_INTERVAL element = new TagINCL_AUTO_MSG_INTERVAL();
                    element.Decode(frame, cursor, context);
                    OptionalINCL_AUTO_MSG_INTERVAL = element;
                }
                MOB_QOS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                ENC_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.ENC_SUPPORTED == 1)
                {
                    TagINCL_ENCRYPT_DATA element2 = new TagINCL_ENCRYPT_DATA();
                    element2.Decode(frame, cursor, context);
                    OptionalINCL_ENCRYPT_DATA = element2;
                }
                USE_SYNC_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                CS_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BCCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                MS_INIT_POS_LOC_SUP_IND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                PILOT_INFO_REQ_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }

        ///<summary>
        /// This function is called to attempt to decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
            try
            {
                PILOT_PN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
                CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                DELETE_FOR_TMSI = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                IeUSE_TMSI_and_PREF_MSID_TYPE element0 = new IeUSE_TMSI_and_PREF_MSID_TYPE();
                element0.Decode(frame, cursor, context);
                USE_TMSI_and_PREF_MSID_TYPE = element0;
                GALSAREN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                TMSI_ZONE_LEN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                List<byte> tMSI_ZONE_ARRAYList = new List<byte>((int)Math.Min(16, (int)TMSI_ZONE_LEN));
                for (int i = 0; i < 16 && i < TMSI_ZONE_LEN; ++i)
                {
                    tMSI_ZONE_ARRAYList.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                TMSI_ZONE_ARRAY = new ReadOnlyCollection<byte>(tMSI_ZONE_ARRAYList);
                BCAST_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                IMSI_T_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MIN_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SOFT_SLOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                ADD_INTERCEPT = (SByte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                DROP_INTERCEPT = (SByte)DataBitConverter.ToInt32BigEndian(frame.Data, cursor, 6);
                PACKET_ZONE_ID = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                MAX_NUM_ALT_SO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                RESELECT_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.RESELECT_INCLUDED == 1)
                {
                    TagINCL_EC_THRESH_DATA element8 = new TagINCL_EC_THRESH_DATA();
                    element8.Decode(frame, cursor, context);
                    OptionalINCL_EC_THRESH_DATA = element8;
                }
                PILOT_REPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                NGHBR_SET_ENTRY_INFO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.NGHBR_SET_ENTRY_INFO == 1)
                {
                    TagINCL_ACC_ENT_HO_ORDER element10 = new TagINCL_ACC_ENT_HO_ORDER();
                    element10.Decode(frame, cursor, context);
                    OptionalINCL_ACC_ENT_HO_ORDER = element10;
                }
                NGHBR_SET_ACCESS_INFO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.NGHBR_SET_ACCESS_INFO == 1)
                {
                    TagINCL_ACCESS_HO_DATA element12 = new TagINCL_ACCESS_HO_DATA();
                    element12.Decode(frame, cursor, context);
                    OptionalINCL_ACCESS_HO_DATA = element12;
                }
                if ((this.NGHBR_SET_ENTRY_INFO == 1) || (this.NGHBR_SET_ACCESS_INFO == 1))
                {
                    TagINCL_NGHBR_SET_SIZE element13 = new TagINCL_NGHBR_SET_SIZE();
                    element13.Decode(frame, cursor, context);
                    OptionalINCL_NGHBR_SET_SIZE = element13;
                }
                if (this.NGHBR_SET_ENTRY_INFO == 1)
                {
                    TagINCL_ACCESS_ENTRY_HO element14 = new TagINCL_ACCESS_ENTRY_HO();
                    element14.Decode(frame, cursor, context, OptionalINCL_NGHBR_SET_SIZE);
                    OptionalINCL_ACCESS_ENTRY_HO = element14;
                }
                if (this.NGHBR_SET_ACCESS_INFO == 1)
                {
                    TagINCL_ACCESS_HO_ALLOWED element15 = new TagINCL_ACCESS_HO_ALLOWED();
                    element15.Decode(frame, cursor, context, OptionalINCL_NGHBR_SET_SIZE);
                    OptionalINCL_ACCESS_HO_ALLOWED = element15;
                }
                BROADCAST_GPS_ASST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                QPCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.QPCH_SUPPORTED == 1)
                {
                    TagINCL_QPCH_DATA element18 = new TagINCL_QPCH_DATA();
                    element18.Decode(frame, cursor, context);
                    OptionalINCL_QPCH_DATA = element18;
                }
                SDB_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                RLGAIN_TRAFFIC_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                REV_PWR_CNTL_DELAY_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.REV_PWR_CNTL_DELAY_INCL == 1)
                {
                    TagINCL_REV_PWR_CNTL_DELAY element23 = new TagINCL_REV_PWR_CNTL_DELAY();
                    element23.Decode(frame, cursor, context);
                    OptionalINCL_REV_PWR_CNTL_DELAY = element23;
                }
                if (context.GetHistoricalValueOrDefault(DecoderHistoricalValueType.ProtocolRevisionInUse, 6) >= 7)
                {
                    TagRevA element26 = new TagRevA();
                    element26.Decode(frame, cursor, context);
                    OptionalRevA = element26;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc30Bits crc = new IeConditionalCrc30Bits();
            crc.Decode(frame, cursor, context);
            this.CRC = crc;
        }
    }
}
