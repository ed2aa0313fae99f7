using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message(MessageIdentity.QUALCOMM_WCDMA_COMPHYSCHDL)]
    [DisplayName("Common Physical Channels Downlink")]
    [ParentMessage((int)MessageIdentity.QUALCOMM_WCDMA_COMPHYSCHDL, typeof(QualcommWcdmaLogrecordMessage))]
    public class QualcommCommonPhysicalChannelsDownlink : QualcommWcdmaLogrecordMessage
    {
        private byte osh;
        private byte osi;
        private TagCHAN_ADDED osj;

        protected static Message IdentifyMessage(HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
        	return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCommonPhysicalChannelsDownlink));
        }
    
        protected static Message CreateMessage(MessageIdentity identity,
            Frame data)
        {
            return new QualcommCommonPhysicalChannelsDownlink(identity, data);
        }
    
        protected QualcommCommonPhysicalChannelsDownlink(
            MessageIdentity identity,
            Frame data)
            :
            base(identity,
            data)
        {
        }
    
        public byte NumPhyChan
        {
            get
            {
                return this.osh;
            }
            internal set
            {
                this.osh = value;
            }
        }
    
        public byte ChanState
        {
            get
            {
                return this.osi;
            }
            internal set
            {
                this.osi = value;
            }
        }
    
        public TagCHAN_ADDED OptionalCHAN_ADDED
        {
            get
            {
                return this.osj;
            }
            internal set
            {
                this.osj = value;
            }
        }
    
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagCHAN_ADDED
        {
            private byte osk;
            private byte osl;
            private ushort osm;
            private byte osn;
            private byte oso;
            private byte osp;
            private byte osq;
    
            public byte DlChanType
            {
                get
                {
                    return this.osk;
                }
                internal set
                {
                    this.osk = value;
                }
            }
    
            public byte SltFmtSccpch
            {
                get
                {
                    return this.osl;
                }
                internal set
                {
                    this.osl = value;
                }
            }
    
            public ushort ScCodeIdx
            {
                get
                {
                    return this.osm;
                }
                internal set
                {
                    this.osm = value;
                }
            }
    
            public byte CctrchId
            {
                get
                {
                    return this.osn;
                }
                internal set
                {
                    this.osn = value;
                }
            }
    
            public byte DivMode
            {
                get
                {
                    return this.oso;
                }
                internal set
                {
                    this.oso = value;
                }
            }
    
            public byte Toff
            {
                get
                {
                    return this.osp;
                }
                internal set
                {
                    this.osp = value;
                }
            }
    
            public byte ChanCode
            {
                get
                {
                    return this.osq;
                }
                internal set
                {
                    this.osq = value;
                }
            }
    
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.DlChanType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((10 < this.DlChanType))
                {
                    context.AddRangeFaultWarning("DlChanType", this.DlChanType, "Out of range {0,10}", cursor.BitPosition -8, cursor.BitPosition - 1);
                }
                this.SltFmtSccpch = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                this.ScCodeIdx = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if ((8192 < this.ScCodeIdx))
                {
                    context.AddRangeFaultWarning("ScCodeIdx", this.ScCodeIdx, "Out of range {0,8192}", cursor.BitPosition -16, cursor.BitPosition - 1);
                }
                this.CctrchId = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                if ((5 < this.CctrchId))
                {
                    context.AddRangeFaultWarning("CctrchId", this.CctrchId, "Out of range {0,5}", cursor.BitPosition -4, cursor.BitPosition - 1);
                }
                this.DivMode = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
                this.Toff = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if ((149 < this.Toff))
                {
                    context.AddRangeFaultWarning("Toff", this.Toff, "Out of range {0,149}", cursor.BitPosition -8, cursor.BitPosition - 1);
                }
                this.ChanCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumPhyChan = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            this.ChanState = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)));
            if ((this.ChanState == 1))
            {
                TagCHAN_ADDED OptionalCHAN_ADDED__element = new TagCHAN_ADDED();
                OptionalCHAN_ADDED__element.Decode(frame, cursor, context);
                this.OptionalCHAN_ADDED = OptionalCHAN_ADDED__element;
            }
        }
    }
}
