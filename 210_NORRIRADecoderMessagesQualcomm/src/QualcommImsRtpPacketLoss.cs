using System.ComponentModel;
using NORRIRA.Business;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.IdentityRepository;
#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(5481, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage))]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)57858)]
    [System.ComponentModel.DisplayName("RTP Packet Loss")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute("Mode Reports;Qualcomm;IMS")]
    [System.Serializable]
    public class QualcommImsRtpPacketLoss : NORRIRA.Decoder.Messages.Qualcomm.QualcommLogrecordMessage
    {
        private byte _Version;
        
        private TagVerlteq3 _OptionalVerlteq3;
        
        private TagVer3 _OptionalVer3;
        
        private TagVer4 _OptionalVer4;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommImsRtpPacketLoss));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommImsRtpPacketLoss(identity, data);
        }
        
        protected QualcommImsRtpPacketLoss(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        public byte Version
        {
            get
            {
                return this._Version;
            }
            internal set
            {
                this._Version = value;
            }
        }
        
        public TagVerlteq3 OptionalVerlteq3
        {
            get
            {
                return this._OptionalVerlteq3;
            }
            internal set
            {
                this._OptionalVerlteq3 = value;
            }
        }
        
        public TagVer3 OptionalVer3
        {
            get
            {
                return this._OptionalVer3;
            }
            internal set
            {
                this._OptionalVer3 = value;
            }
        }
        
        public TagVer4 OptionalVer4
        {
            get
            {
                return this._OptionalVer4;
            }
            internal set
            {
                this._OptionalVer4 = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (((Version < 1) 
                        || (4 < Version)))
            {
                context.AddRangeFaultWarning("Unknown version", ((object)(Version)), "Unknown", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
            }
            if ((Version <= 4))
            {
                TagVerlteq3 tagVerlteq3 = new TagVerlteq3();
                tagVerlteq3.Decode(frame, cursor, context);
                OptionalVerlteq3 = tagVerlteq3;
            }
            if ((Version >= 3))
            {
                TagVer3 tagVer3 = new TagVer3();
                tagVer3.Decode(frame, cursor, context);
                OptionalVer3 = tagVer3;
            }
            if ((Version >= 4))
            {
                TagVer4 tagVer4 = new TagVer4();
                tagVer4.Decode(frame, cursor, context);
                OptionalVer4 = tagVer4;
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagVerlteq3
        {
            private byte _NumberOfRtpPacketsLost;
            
            private ushort _SeqLastPacket;
            
            private uint _SSRC;
            
            public byte NumberOfRtpPacketsLost
            {
                get
                {
                    return this._NumberOfRtpPacketsLost;
                }
                internal set
                {
                    this._NumberOfRtpPacketsLost = value;
                }
            }
            
            public ushort SeqLastPacket
            {
                get
                {
                    return this._SeqLastPacket;
                }
                internal set
                {
                    this._SeqLastPacket = value;
                }
            }
            
            public uint SSRC
            {
                get
                {
                    return this._SSRC;
                }
                internal set
                {
                    this._SSRC = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NumberOfRtpPacketsLost = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                SeqLastPacket = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                SSRC = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagVer3
        {
            private CodecType _CodecType;
            
            public CodecType CodecType
            {
                get
                {
                    return this._CodecType;
                }
                internal set
                {
                    this._CodecType = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                int _____Decoded = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.CodecType = ((CodecType)(_____Decoded));
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [System.Serializable]
        public class TagVer4
        {
            private LossType _LossType;
            
            private byte _NumberOfFrames;
            
            public LossType LossType
            {
                get
                {
                    return this._LossType;
                }
                internal set
                {
                    this._LossType = value;
                }
            }
            
            public byte NumberOfFrames
            {
                get
                {
                    return this._NumberOfFrames;
                }
                internal set
                {
                    this._NumberOfFrames = value;
                }
            }
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                int _____Decoded = ((int)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
                this.LossType = ((LossType)(_____Decoded));
                NumberOfFrames = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }
    }
}
