using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.BraneNia;
using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [MessageAttribute(RepositoryConstants.TvpPosGpsGpsVelocity)]
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Gps Velocity")]
    [ParentMessageAttribute(5004, typeof(TvpMessage))]
    [MessagePath("Debug;Mode Reports;BraneNia;Position Reports")]
    public class TvpPosGpsGpsVelocity : TvpMessage
    {
        byte velocityType;
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPosGpsGpsVelocity));
        }
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpPosGpsGpsVelocity(identity, data);
        }
        protected TvpPosGpsGpsVelocity(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        public byte VelocityType
        {
            get
            {
                return this.velocityType;
            }
            internal set
            {
                this.velocityType = value;
            }
        }
        ushort horizontalSpeed;
        public ushort HorizontalSpeed
        {
            get
            {
                return this.horizontalSpeed;
            }
            internal set
            {
                this.horizontalSpeed = value;
            }
        }
        ushort horizontalBearing;
        public ushort HorizontalBearing
        {
            get
            {
                return this.horizontalBearing;
            }
            internal set
            {
                this.horizontalBearing = value;
            }
        }
        byte verticalDirectionDown;
        public byte VerticalDirectionDown
        {
            get
            {
                return this.verticalDirectionDown;
            }
            internal set
            {
                this.verticalDirectionDown = value;
            }
        }
        byte verticalSpeed;
        public byte VerticalSpeed
        {
            get
            {
                return this.verticalSpeed;
            }
            internal set
            {
                this.verticalSpeed = value;
            }
        }
        byte horizontalUncertainty;
        public byte HorizontalUncertainty
        {
            get
            {
                return this.horizontalUncertainty;
            }
            internal set
            {
                this.horizontalUncertainty = value;
            }
        }
        byte verticalUncertainty;
        public byte VerticalUncertainty
        {
            get
            {
                return this.verticalUncertainty;
            }
            internal set
            {
                this.verticalUncertainty = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.VelocityType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HorizontalSpeed = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.HorizontalBearing = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.VerticalDirectionDown = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.VerticalSpeed = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HorizontalUncertainty = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.VerticalUncertainty = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
