using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataModelMessage = NORRIRA.DataModel.Message;
using System.CodeDom.Compiler;


namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Contains the general version number information of the radio measured data plus file formats (e.g., CIF_MAJOR_REV,
    /// CIF_MINOR_REV, MY_VERSION)..
    ///
    /// Supported Technologies : CDMA, 
    /// </summary>
    [Serializable()]
    [MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)16894U)]
    [DisplayName("General Version Number Response")]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute((byte)0U, typeof
    (NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsResponseMessage))]
    public partial class QualcommGeneralVersionNumberResponse : NORRIRA.Decoder.Messages.Qualcomm.QualcommDiagnosticsResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommGeneralVersionNumberResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_compileDate;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_compileTime;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_releaseDate;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_releaseTime;
        
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit m_versionDir;
        
        private byte m_scm;
        
        private byte m_mobCaiRev;
        
        private byte m_mobModel;
        
        private ushort m_mobFirmRev;
        
        private byte m_slotCycleIndex;
        
        private byte m_hwMajVer;
        
        private byte m_hwMinVer;
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call CreateMessage
        ///</summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommGeneralVersionNumberResponse));
        }
        
        /// <summary>
        /// This method is used to Create Message for a particular Identity "identity".
        /// </summary>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new QualcommGeneralVersionNumberResponse(identity, data);
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit CompileDate
        {
            get
            {
                return this.m_compileDate;
            }
            internal set
            {
                this.m_compileDate = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit CompileTime
        {
            get
            {
                return this.m_compileTime;
            }
            internal set
            {
                this.m_compileTime = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ReleaseDate
        {
            get
            {
                return this.m_releaseDate;
            }
            internal set
            {
                this.m_releaseDate = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ReleaseTime
        {
            get
            {
                return this.m_releaseTime;
            }
            internal set
            {
                this.m_releaseTime = value;
            }
        }
        
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit VersionDir
        {
            get
            {
                return this.m_versionDir;
            }
            internal set
            {
                this.m_versionDir = value;
            }
        }
        
        public byte SCM
        {
            get
            {
                return this.m_scm;
            }
            internal set
            {
                this.m_scm = value;
            }
        }
        
        public byte MobCaiRev
        {
            get
            {
                return this.m_mobCaiRev;
            }
            internal set
            {
                this.m_mobCaiRev = value;
            }
        }
        
        public byte MobModel
        {
            get
            {
                return this.m_mobModel;
            }
            internal set
            {
                this.m_mobModel = value;
            }
        }
        
        public ushort MobFirmRev
        {
            get
            {
                return this.m_mobFirmRev;
            }
            internal set
            {
                this.m_mobFirmRev = value;
            }
        }
        
        public byte SlotCycleIndex
        {
            get
            {
                return this.m_slotCycleIndex;
            }
            internal set
            {
                this.m_slotCycleIndex = value;
            }
        }
        
        public byte HwMajVer
        {
            get
            {
                return this.m_hwMajVer;
            }
            internal set
            {
                this.m_hwMajVer = value;
            }
        }
        
        public byte HwMinVer
        {
            get
            {
                return this.m_hwMinVer;
            }
            internal set
            {
                this.m_hwMinVer = value;
            }
        }
        
        ///<summary>
        ///This method is used for internal purpose only, users should not call (even through reflection) this method. Call DecodeMessage
        ///</summary>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieAsciiString_8bit = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            ieAsciiString_8bit.Decode(frame, cursor, context, 11);
            this.CompileDate = ieAsciiString_8bit;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieAsciiString_8bit2 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            ieAsciiString_8bit2.Decode(frame, cursor, context, 8);
            this.CompileTime = ieAsciiString_8bit2;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieAsciiString_8bit3 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            ieAsciiString_8bit3.Decode(frame, cursor, context, 11);
            this.ReleaseDate = ieAsciiString_8bit3;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieAsciiString_8bit4 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            ieAsciiString_8bit4.Decode(frame, cursor, context, 8);
            this.ReleaseTime = ieAsciiString_8bit4;
            NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit ieAsciiString_8bit5 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsciiString_8bit();
            ieAsciiString_8bit5.Decode(frame, cursor, context, 8);
            this.VersionDir = ieAsciiString_8bit5;
            this.SCM = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MobCaiRev = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MobModel = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MobFirmRev = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.SlotCycleIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HwMajVer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.HwMinVer = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
