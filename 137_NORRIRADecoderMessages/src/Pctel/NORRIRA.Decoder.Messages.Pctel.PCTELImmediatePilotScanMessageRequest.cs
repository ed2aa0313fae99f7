using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [Message((MessageIdentity) 12079)] 
    [ParentMessage(new ushort[] { 519, 1 }, typeof(PctelMessage))]
    [DisplayName("Immediate Pilot Scan Message Request")]
    [MessagePath("Mode Reports;PCTEL")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class PctelImmediatePilotScanMessageRequest : PctelMessage
    {
        /// <summary>
        /// From the message header.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelImmediatePilotScanMessageRequest));
        }

        /// <summary>
        /// A factory method for creating message objects.
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelImmediatePilotScanMessageRequest(identity, data);
        }

        /// <summary>
        /// A base constructor.
        /// </summary>
        protected PctelImmediatePilotScanMessageRequest(MessageIdentity identity, Frame data) : base(identity, data) 
        {
        }
        
        private ushort bbp;

        public UInt16 NumberOfPilots
        {
            get { return bbp; }
            internal set
            {
                bbp = value;
            }
        } 
        private PctelBandCodes bbq;

        public PctelBandCodes BandToUse 
        {
            get { return bbq; }
            internal set { bbq = value; }
        }
        
        private ushort bbr;

        public UInt16 ProtocolToScan
        {
            get { return bbr; }
            internal set
            {
                bbr = value;
            }
        }
        
        private ushort bbs;

        public ushort DataMode 
        { 
            get 
            {
                return bbs;
            }
            internal set { bbs = value; }
        }
        
        private ushort bbt;

        public UInt16 Channel{ 
            get 
            { 
                return bbt;
            }
            internal set 
            { 
                bbt = value;
            }
        }
        
        private byte bbu;

        public byte ChannelStyle
        {
            get 
            {
                return bbu;
            }
            internal set { bbu = value; }
        }

        private byte bbv;

        public byte TimeOffset
        {
            get 
            {
                return bbv;
            }
            internal set
            {
                bbv = value;
            }
        }

        private byte bbw;
        
        public byte CorrelationTaps { 
            get 
            {
                return bbw;
            }
            internal set
            {
                bbw = value;
            }
        } 
        
        private byte bbx;

        public byte TimingMode 
        {
            get { return bbx; }
            internal set
            {
                bbx = value;
            }
        }
        
        private ushort bby;

        public UInt16 ChipWindowSize
        {
            get
            {
                return bby;
            }
            internal set { bby = value; }
        } 
        
        private ushort bbz;

        public UInt16 PnThreshold
        {
            get 
            {
                return bbz;
            }
            internal set
            {
                bbz = value;
            }
        }

        private ReadOnlyCollection<UInt16> m_pilots = null;

        /// <summary>
        /// An unsorted list of PN values.
        /// </summary>
        public ReadOnlyCollection<UInt16> Pilots 
        {
            get
            {
                if (m_pilots == null)
                {
                    m_pilots = new ReadOnlyCollection<ushort>(new List<ushort>());
                }
                return m_pilots;
            } 
            internal set { m_pilots = value; }
        }

        /// <summary>
        /// <see cref="Message.DecodeMessage"/>
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NumberOfPilots = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            BandToUse = (PctelBandCodes) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            ProtocolToScan = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            CorrelationTaps = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            ChipWindowSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            PnThreshold = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            int capacity = NumberOfPilots;
            if ((long) NumberOfPilots > 65536)
            {
                capacity = 65536;
            }
            List<UInt16> list = new List<UInt16>(capacity);
            for (int i = 0; i < 65536 && i < NumberOfPilots; i++)
            {
                list.Add(DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor));
            }
            Pilots = new ReadOnlyCollection<ushort>(list);
        }
    }
}
