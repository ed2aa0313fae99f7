using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [DisplayName("Immediate Top N Pilot Scan Message Request")]
    [ParentMessage(new ushort[] { 520, 1 }, typeof(PctelMessage))]
    [Message((MessageIdentity) 12081)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("MELVEVIK", "2.0 (C#.NET)")]
    public class PctelImmediateTopNPilotScanMessageRequest : PctelMessage
    {
        /// <summary>
        /// From the message header.
        /// </summary>
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) 
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelImmediateTopNPilotScanMessageRequest));
        }
        
        /// <summary>
        /// A factory method for creating message objects.
        /// </summary>
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)            
        {
            return new PctelImmediateTopNPilotScanMessageRequest(identity, data);
        }

        /// <summary>
        /// A base constructor.
        /// </summary>
        protected PctelImmediateTopNPilotScanMessageRequest(MessageIdentity identity, Frame data) : base(identity, data) 
        {
        }
        
        private UInt16 bbf;

        /// <summary>
        /// Gets the number of pilots.
        /// </summary>
        /// <value>The number of pilots.</value>
        public UInt16 NumberOfPilots { 
            get 
            {
                return bbf;
            }
            internal set { bbf = value; } 
        }

        private PctelBandCodes bbg;

        public PctelBandCodes BandToUse
        {
            get { return bbg; }
            internal set
            {
                bbg = value;
            }
        }

        private ushort bbh;

        /// <summary>
        /// Gets the current protocol to scan.
        /// </summary>
        public ushort ProtocolToScan { 
            get 
            {
                return bbh;
            }
            internal set
            {
                bbh = value;
            }
        }
        
        private UInt16 bbi;

        public UInt16 DataMode
        {
            get { return bbi; }
            internal set { bbi = value; }
        } 

        private ushort bbj;

        /// <summary>
        /// Gets the channel.
        /// </summary>
        /// <value>The channel.</value>
        public UInt16 Channel
        {
            get 
            {
                return bbj;
            }
            internal set { bbj = value; }
        } 
        
        private byte bbk;

        /// <summary>
        /// Gets the channel style.
        /// </summary>
        /// <value>The channel style.</value>
        public byte ChannelStyle 
        {
            get 
            {    
                return bbk;
            }
            internal set
            {
                bbk = value;
            }
        }
        

        private byte bbl;

        public byte TimeOffset
        {
            get { return bbl; }
            internal set { bbl = value; }
        } 
        
        private byte bbm;

        public byte CorrelationTaps 
        { 
            get { return bbm; } 
            internal set { bbm = value; } 
        }
        
        private byte bbn;

        public byte TimingMode
        {
            get 
            {
                return bbn;
            }
            internal set
            {
                bbn = value;
            }
        }
        
        private ushort bbo;

        public UInt16 ChipWindowSize 
        {
            get 
            {
                return bbo;
            }
            internal set { bbo = value; }
        }

        /// <summary>
        /// See <see cref="Message.DecodeMessage"/>.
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
        }
    }
}
