using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

// THIS FILE IS AUTO-GENERATED DO NOT MODIFY
#pragma warning disable 0108
#pragma warning disable 0108
namespace NORRIRA.Decoder.Messages.Tup
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("ACU_UNIT_ID_GET_RSP")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x00, 0x92 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.ACU_UNIT_ID_GET_RSP)]
    public class AcuUnitIdGetRsp : GenericIframe
    {
        IeGenericResponseResult m_result;
        byte m_IdType;
        System.Collections.ObjectModel.ReadOnlyCollection<byte> m_data;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(AcuUnitIdGetRsp));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new AcuUnitIdGetRsp(identity, data);}
        protected AcuUnitIdGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public IeGenericResponseResult result {
            get {
                return m_result;
            } 
            internal set { 
                m_result = value; 
            } 
        }
        public byte IdType {
            get {
                return m_IdType;
            } 
            internal set { 
                m_IdType = value; 
            } 
        }
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> data {
            get { if(m_data == null) { m_data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());}
                return m_data;
            } 
            internal set { 
                m_data = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame,cursor,context);
            this.result = result;
            IdType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            System.Collections.Generic.List<byte> data = new System.Collections.Generic.List<byte>(128);
            for (int i = 0; (i < 128) && (cursor.BitsLeft>0); i++)
            {
                data.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            this.data = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(data);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("MMI_MMS_DELETE_REQ")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [MessageAttribute(MessageIdentity.MMI_MMS_DELETE_REQ)]
    [ParentMessageAttribute(new byte[] {0x20, 0x19 }, typeof(GenericIframe))]
    public class MmiMmsDeleteReq : GenericIframe
    {
        byte m_type;
        byte m_length;
        byte m_mmsBox;
        NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_subject;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(MmiMmsDeleteReq));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new MmiMmsDeleteReq(identity, data);}
        protected MmiMmsDeleteReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public byte type {
            get {
                return m_type;
            } 
            internal set { 
                m_type = value; 
            } 
        }
        public byte length {
            get {
                return m_length;
            } 
            internal set { 
                m_length = value; 
            } 
        }
        public byte mmsBox {
            get {
                return m_mmsBox;
            } 
            internal set { 
                m_mmsBox = value; 
            } 
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit subject {
            get {
                return m_subject;
            } 
            internal set { 
                m_subject = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            mmsBox = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit subject = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            subject.Decode(frame,cursor,context,(ushort)(length-1));
            this.subject = subject;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x0F, 0x00 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.TVP_PHA)]
    [DisplayName("Phy Acknowledge")]
    public class TvpPhyAcknowledge : GenericIframe
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(TvpPhyAcknowledge));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new TvpPhyAcknowledge(identity, data);}
        protected TvpPhyAcknowledge(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("SMF_SCAN_NEIGHBOUR_SET_RSP")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x50, 0x83 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.SMF_SCAN_NEIGHBOUR_SET_RSP)]
    public class SmfScanNeighborSetRsp : GenericIframe
    {
        IeGenericResponseResult m_result;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(SmfScanNeighborSetRsp));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new SmfScanNeighborSetRsp(identity, data);}
        protected SmfScanNeighborSetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public IeGenericResponseResult result {
            get {
                return m_result;
            } 
            internal set { 
                m_result = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame,cursor,context);
            this.result = result;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("ACU_AUTHENTICATION_SET_REQ")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x00, 0x01 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.ACU_AUTHENTICATION_SET_REQ)]
    public class AcuAuthenticationSetReq : GenericIframe
    {
        byte m_CipherAlgorithm;
        IeGenericAR2 m_AR2;
        IeGenericCipherInitRand m_InitRand;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(AcuAuthenticationSetReq));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new AcuAuthenticationSetReq(identity, data);}
        protected AcuAuthenticationSetReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public byte CipherAlgorithm {
            get {
                return m_CipherAlgorithm;
            } 
            internal set { 
                m_CipherAlgorithm = value; 
            } 
        }
        public IeGenericAR2 AR2 {
            get {
                return m_AR2;
            } 
            internal set { 
                m_AR2 = value; 
            } 
        }
        public IeGenericCipherInitRand InitRand {
            get {
                return m_InitRand;
            } 
            internal set { 
                m_InitRand = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            CipherAlgorithm = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeGenericAR2 AR2 = new IeGenericAR2();
            AR2.Decode(frame,cursor,context);
            this.AR2 = AR2;
            IeGenericCipherInitRand InitRand = new IeGenericCipherInitRand();
            InitRand.Decode(frame,cursor,context);
            this.InitRand = InitRand;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("MMI_AUDIO_LEVEL_SET_RSP")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x20, 0x8A }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.MMI_AUDIO_LEVEL_SET_RSP)]
    public class MmiAudioLevelSetRsp : GenericIframe
    {
        IeGenericResponseResult m_result;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(MmiAudioLevelSetRsp));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new MmiAudioLevelSetRsp(identity, data);}
        protected MmiAudioLevelSetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public IeGenericResponseResult result {
            get {
                return m_result;
            } 
            internal set { 
                m_result = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame,cursor,context);
            this.result = result;
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("MMI_LOG_GET_REQ")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x20, 0x03 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.MMI_LOG_GET_REQ)]
    public class MmiLogGetReq : GenericIframe
    {
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(MmiLogGetReq));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new MmiLogGetReq(identity, data);}
        protected MmiLogGetReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("MMI_LOCK_SET_RSP")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.DocumentationRules","*",Justification="Usually created using EMPSL")]
    [ParentMessageAttribute(new byte[] {0x20, 0x80 }, typeof(GenericIframe))]
    [MessageAttribute(MessageIdentity.MMI_LOCK_SET_RSP)]
    public class MmiLockSetRsp : GenericIframe
    {
        IeGenericResponseResult m_result;
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager,NORRIRA.DataModel.Cursor cursor,NORRIRA.DataModel.Frame data,NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context){              return DecodedMessage.InternalCreateMessage(manager,data, typeof(MmiLockSetRsp));
        }
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data){                     return new MmiLockSetRsp(identity, data);}
        protected MmiLockSetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { }
        public IeGenericResponseResult result {
            get {
                return m_result;
            } 
            internal set { 
                m_result = value; 
            } 
        }
        ///<summary>
        /// Decodes the message
        ///</summary>
        ///<param name="frame">The data frame.</param>
        ///<param name="cursor">The cursor.</param>
        ///<param name="context">The decoder context</param>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult result = new IeGenericResponseResult();
            result.Decode(frame,cursor,context);
            this.result = result;
        }
    }
}
