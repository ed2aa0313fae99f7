using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    /// <summary>
    /// GSM LLC Data Counters statistical message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [ParentMessage(new byte[] { 2, 21, 0 }, typeof(NokiaV3Message))]
    [Message(IdentityRepository.MessageIdentity.GsmLlcNokiaDataCounters)]
    [DisplayName("GSM LLC Data Counters")]
    public class NokiaGsmLlcDataCounters : NokiaV3Message
    {
        private uint sapi3BytesReceived = default(uint);
        private uint sapi3BytesSent = default(uint);
        private ushort sapi3BytesResent = default(ushort);
        private ushort sapi3BytesDuplicated = default(ushort);
        private uint sapi5BytesReceived = default(uint);
        private uint sapi5BytesSent = default(uint);
        private ushort sapi5BytesResent = default(ushort);
        private ushort sapi5BytesDuplicated = default(ushort);
        private uint sapi9BytesReceived = default(uint);
        private uint sapi9BytesSent = default(uint);
        private ushort sapi9BytesResent = default(ushort);
        private ushort sapi9BytesDuplicated = default(ushort);
        private uint sapi11BytesReceived = default(uint);
        private uint sapi11BytesSent = default(uint);
        private ushort sapi11BytesResent = default(ushort);
        private ushort sapi11BytesDuplicated = default(ushort);
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaGsmLlcDataCounters));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaGsmLlcDataCounters(identity, data);
        }

        protected NokiaGsmLlcDataCounters(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary/>
        public uint Sapi3BytesReceived
        {
            get
            {
                return sapi3BytesReceived;
            }
            internal set
            {
                sapi3BytesReceived = value;
            }
        }

        /// <summary/>
        public uint Sapi3BytesSent
        {
            get
            {
                return sapi3BytesSent;
            }

            internal set
            {
                sapi3BytesSent = value;
            }
        }

        /// <summary/>
        public ushort Sapi3BytesResent
        {
            get
            {
                return sapi3BytesResent;
            }

            internal set
            {
                sapi3BytesResent = value;
            }
        }

        /// <summary/>
        public ushort Sapi3BytesDuplicated
        {
            get
            {
                return sapi3BytesDuplicated;
            }

            internal set
            {
                sapi3BytesDuplicated = value;
            }
        }

        /// <summary/>
        public uint Sapi5BytesReceived
        {
            get
            {
                return sapi5BytesReceived;
            }

            internal set
            {
                sapi5BytesReceived = value;
            }
        }

        /// <summary/>
        public uint Sapi5BytesSent
        {
            get
            {
                return sapi5BytesSent;
            }

            internal set
            {
                sapi5BytesSent = value;
            }
        }

        /// <summary/>
        public ushort Sapi5BytesResent
        {
            get
            {
                return sapi5BytesResent;
            }

            internal set
            {
                sapi5BytesResent = value;
            }
        }

        /// <summary/>
        public ushort Sapi5BytesDuplicated
        {
            get
            {
                return sapi5BytesDuplicated;
            }

            internal set
            {
                sapi5BytesDuplicated = value;
            }
        }

        /// <summary/>
        public uint Sapi9BytesReceived
        {
            get
            {
                return sapi9BytesReceived;
            }

            internal set
            {
                sapi9BytesReceived = value;
            }
        }

        /// <summary/>
        public uint Sapi9BytesSent
        {
            get
            {
                return sapi9BytesSent;
            }

            internal set
            {
                sapi9BytesSent = value;
            }
        }

        /// <summary/>
        public ushort Sapi9BytesResent
        {
            get
            {
                return sapi9BytesResent;
            }

            internal set
            {
                sapi9BytesResent = value;
            }
        }

        /// <summary/>
        public ushort Sapi9BytesDuplicated
        {
            get
            {
                return sapi9BytesDuplicated;
            }

            internal set
            {
                sapi9BytesDuplicated = value;
            }
        }

        /// <summary/>
        public uint Sapi11BytesReceived
        {
            get
            {
                return sapi11BytesReceived;
            }

            internal set
            {
                sapi11BytesReceived = value;
            }
        }

        /// <summary/>
        public uint Sapi11BytesSent
        {
            get
            {
                return sapi11BytesSent;
            }

            internal set
            {
                sapi11BytesSent = value;
            }
        }

        /// <summary/>
        public ushort Sapi11BytesResent
        {
            get
            {
                return sapi11BytesResent;
            }

            internal set
            {
                sapi11BytesResent = value;
            }
        }

        /// <summary/>
        public ushort Sapi11BytesDuplicated
        {
            get
            {
                return sapi11BytesDuplicated;
            }

            internal set
            {
                sapi11BytesDuplicated = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Sapi3BytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi3BytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi3BytesResent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi3BytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi5BytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi5BytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi5BytesResent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi5BytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi9BytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi9BytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi9BytesResent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi9BytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi11BytesReceived = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi11BytesSent = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            Sapi11BytesResent = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            Sapi11BytesDuplicated = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }
    }
}
