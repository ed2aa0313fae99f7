using System;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using ComponentModel = System.ComponentModel;
using CodeDom = System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
#pragma warning disable 1591

    [CodeDom.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute((MessageIdentity)41281)]
    [ParentMessageAttribute(new Byte[] { 0x20, 0x89 }, typeof(GenericIframe))]
    [ComponentModel.DisplayName("MMI_AUDIO_PATH_MODE_GET_RSP")]
    public class MmiAudioPathModeGetRsp : GenericIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiAudioPathModeGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {

            return new MmiAudioPathModeGetRsp(identity, data);

        }

        protected MmiAudioPathModeGetRsp(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        private IeGenericResponseResult __result;

        
                
        public IeGenericResponseResult result
        {
            get { return this.__result; }
            internal set { this.__result = value; }
        }


        private TagVALID __OptionalVALID;




        public TagVALID OptionalVALID
        {
            get { return this.__OptionalVALID; }
            internal set { this.__OptionalVALID = value; }
        }

        [CodeDom.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagVALID
        {

            private Byte __Mic;

            /// <summary>
            /// Mic.
            /// </summary>
            /// <value>1 bit(s)</value>
            public Byte Mic
            {
                get { return this.__Mic; }
                internal set { this.__Mic = value; }
            }

            private Byte __Ear;

            /// <summary>
            /// Ear.
            /// </summary>
            /// <value>1 bit(s)</value>
            public Byte Ear
            {
                get { return this.__Ear; }
                internal set { this.__Ear = value; }
            }

            private Byte __Reserved;

            /// <summary>
            /// Reserved.
            /// </summary>
            /// <value>6 bit(s)</value>
            public Byte Reserved
            {
                get { return this.__Reserved; }
                internal set { this.__Reserved = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.Mic = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Ear = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.Reserved = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult __result = new IeGenericResponseResult();
            __result.Decode(frame, cursor, context);
            this.result = __result;
            switch (__result.Result) 
            {
                case 0:
				{
                    TagVALID __OptionalVALID = new TagVALID();
                    __OptionalVALID.Decode(frame, cursor, context);
                    this.OptionalVALID = __OptionalVALID;
				}
				break;
                default:
                    break;
            }
        }





    }

    [CodeDom.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute((MessageIdentity)41292)]
    [ParentMessageAttribute(new Byte[] { 0x20, 0x12 }, typeof(GenericIframe))]
    [ComponentModel.DisplayName("MMI_CALL_END_REQ")]
    public class MmiCallEndReq : GenericIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiCallEndReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {

            return new MmiCallEndReq(identity, data);

        }

        protected MmiCallEndReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [CodeDom.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute((MessageIdentity)41346)]
    [ParentMessageAttribute(new Byte[] { 0x60, 0x01 }, typeof(GenericIframe))]
    [ComponentModel.DisplayName("CSH_HO_MODE_GET_REQ")]
    public class CshHoModeGetReq : GenericIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshHoModeGetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {

            return new CshHoModeGetReq(identity, data);

        }

        protected CshHoModeGetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }



        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [CodeDom.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute((MessageIdentity)41222)]
    [ParentMessageAttribute(new Byte[] { 0x00, 0x11 }, typeof(GenericIframe))]
    [ComponentModel.DisplayName("ACU_UNIT_TYPE_SET_REQ")]
    public class AcuUnitTypeSetReq : GenericIframe
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(AcuUnitTypeSetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {

            return new AcuUnitTypeSetReq(identity, data);

        }

        protected AcuUnitTypeSetReq(MessageIdentity identity, Frame data)
            : base(identity, data)
        {

        }

        private IeGenericUnitType __UnitType;

        
                
        public IeGenericUnitType UnitType
        {
            get { return this.__UnitType; }
            internal set { this.__UnitType = value; }
        }

        private IeGenericProductType __ProductType;

        
                
        public IeGenericProductType ProductType
        {
            get { return this.__ProductType; }
            internal set { this.__ProductType = value; }
        }

        private Byte __ProductVersion;

        /// <summary>
        /// ProductVersion.
        /// </summary>
        /// <value>8 bit(s)</value>
        public Byte ProductVersion
        {
            get { return this.__ProductVersion; }
            internal set { this.__ProductVersion = value; }
        }

        private Byte __FunctionLevel;

        /// <summary>
        /// FunctionLevel.
        /// </summary>
        /// <value>8 bit(s)</value>
        public Byte FunctionLevel
        {
            get { return this.__FunctionLevel; }
            internal set { this.__FunctionLevel = value; }
        }

        private Byte __EnabledSystems;

        /// <summary>
        /// EnabledSystems.
        /// </summary>
        /// <value>8 bit(s)</value>
        public Byte EnabledSystems
        {
            get { return this.__EnabledSystems; }
            internal set { this.__EnabledSystems = value; }
        }

        private IeAsciiString_8bit __SwVer;

        
                
        public IeAsciiString_8bit SwVer
        {
            get { return this.__SwVer; }
            internal set { this.__SwVer = value; }
        }

        private IeAsciiString_8bit __HwId;

        
                
        public IeAsciiString_8bit HwId
        {
            get { return this.__HwId; }
            internal set { this.__HwId = value; }
        }

        private UInt16 __SerialNo;

        /// <summary>
        /// SerialNo.
        /// </summary>
        /// <value>16 bit(s)</value>
        public UInt16 SerialNo
        {
            get { return this.__SerialNo; }
            internal set { this.__SerialNo = value; }
        }

        private Byte __Reserved;

        /// <summary>
        /// Reserved.
        /// </summary>
        /// <value>8 bit(s)</value>
        public Byte Reserved
        {
            get { return this.__Reserved; }
            internal set { this.__Reserved = value; }
        }

        private IeGenericSD2 __SD2;

        
                
        public IeGenericSD2 SD2
        {
            get { return this.__SD2; }
            internal set { this.__SD2 = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeGenericUnitType __UnitType = new IeGenericUnitType();
            __UnitType.Decode(frame, cursor, context);
            this.UnitType = __UnitType;
            IeGenericProductType __ProductType = new IeGenericProductType();
            __ProductType.Decode(frame, cursor, context);
            this.ProductType = __ProductType;
            this.ProductVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.FunctionLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.EnabledSystems = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeAsciiString_8bit __SwVer = new IeAsciiString_8bit();
            __SwVer.Decode(frame, cursor, context, (UInt16)24);
            this.SwVer = __SwVer;
            IeAsciiString_8bit __HwId = new IeAsciiString_8bit();
            __HwId.Decode(frame, cursor, context, (UInt16)24);
            this.HwId = __HwId;
            this.SerialNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.Reserved = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeGenericSD2 __SD2 = new IeGenericSD2();
            __SD2.Decode(frame, cursor, context);
            this.SD2 = __SD2;
        }
    }






#pragma warning restore 1591
}
