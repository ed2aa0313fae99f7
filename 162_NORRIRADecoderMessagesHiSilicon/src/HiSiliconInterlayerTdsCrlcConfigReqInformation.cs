using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using System.Security;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    //--------------------------------------------------------
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [DisplayName("Interlayer TDS CRLC Config Request Information")]
    [ParentMessage(5337, typeof(HiSiliconReportedDataMessage))]
    [Message(IdentityRepository.MessageIdentity.HISILICON_W_L3_CONFIG)]
    public class HiSiliconInterlayerTdsCrlcConfigReqInformation : HiSiliconReportedDataMessage
    {
        private byte configCause_;
        private byte upMode_;
        private byte dwMode_;
        private IeTmUpParas tmUpParasContents_;
        private IeTmDwParas tmDwParasContents_;
        private IeUmParas umParasContents_;
        private IeAmUpParas amUpParasContents_;
        private IeAmDwParas amDwParasContents_;
        private byte stopContinue_;
        private byte loopTest_;
        private ushort upRlcSduSize_;
        private byte ctrlOrUsr_;
        private byte rbIdentity_;
        private IeCipherParas cipherParasContents_;
        private byte suspendResume_;
        private ushort supendN_;
        private ushort amDlRlcPduSize_;
        private byte supportHspda_;
        private ushort upMaxRlcPduSize_;
        private ushort dwMaxRlcPduSize_;

            protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconInterlayerTdsCrlcConfigReqInformation));
        }
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconInterlayerTdsCrlcConfigReqInformation(identity, data);
        }
        protected HiSiliconInterlayerTdsCrlcConfigReqInformation(IdentityRepository.MessageIdentity identity, Frame data) :
            base(identity, data)
        { }

                public byte configCause
        {
            get
            {
                return this.configCause_;
            }
            internal set
            {
                this.configCause_ = value;
            }
        }
        public byte upMode
        {
            get
            {
                return this.upMode_;
            }
            internal set
            {
                this.upMode_ = value;
            }
        }
        public byte dwMode
        {
            get
            {
                return this.dwMode_;
            }
            internal set
            {
                this.dwMode_ = value;
            }
        }
        public IeTmUpParas TmUpParasContents
        {
            get
            {
                return this.tmUpParasContents_;
            }
            internal set
            {
                this.tmUpParasContents_ = value;
            }
        }
        public IeTmDwParas TmDwParasContents
        {
            get
            {
                return this.tmDwParasContents_;
            }
            internal set
            {
                this.tmDwParasContents_ = value;
            }
        }
        public IeUmParas UmParasContents
        {
            get
            {
                return this.umParasContents_;
            }
            internal set
            {
                this.umParasContents_ = value;
            }
        }
        public IeAmUpParas AmUpParasContents
        {
            get
            {
                return this.amUpParasContents_;
            }
            internal set
            {
                this.amUpParasContents_ = value;
            }
        }
        public IeAmDwParas AmDwParasContents
        {
            get
            {
                return this.amDwParasContents_;
            }
            internal set
            {
                this.amDwParasContents_ = value;
            }
        }
        public byte stopContinue
        {
            get
            {
                return this.stopContinue_;
            }
            internal set
            {
                this.stopContinue_ = value;
            }
        }
        public byte loopTest
        {
            get
            {
                return this.loopTest_;
            }
            internal set
            {
                this.loopTest_ = value;
            }
        }
        public ushort upRlcSduSize
        {
            get
            {
                return this.upRlcSduSize_;
            }
            internal set
            {
                this.upRlcSduSize_ = value;
            }
        }
        public byte ctrlOrUsr
        {
            get
            {
                return this.ctrlOrUsr_;
            }
            internal set
            {
                this.ctrlOrUsr_ = value;
            }
        }
        public byte rbIdentity
        {
            get
            {
                return this.rbIdentity_;
            }
            internal set
            {
                this.rbIdentity_ = value;
            }
        }
        public IeCipherParas CipherParasContents
        {
            get
            {
                return this.cipherParasContents_;
            }
            internal set
            {
                this.cipherParasContents_ = value;
            }
        }
        public byte suspendResume
        {
            get
            {
                return this.suspendResume_;
            }
            internal set
            {
                this.suspendResume_ = value;
            }
        }
        public ushort supendN
        {
            get
            {
                return this.supendN_;
            }
            internal set
            {
                this.supendN_ = value;
            }
        }
        public ushort amDlRlcPduSize
        {
            get
            {
                return this.amDlRlcPduSize_;
            }
            internal set
            {
                this.amDlRlcPduSize_ = value;
            }
        }
    
        public byte supportHspda
        {
            get
            {
                return this.supportHspda_;
            }
            internal set
            {
                this.supportHspda_ = value;
            }
        }

        public ushort upMaxRlcPduSize
        {
            get
            {
                return this.upMaxRlcPduSize_;
            }
            internal set
            {
                this.upMaxRlcPduSize_ = value;
            }
        }

        public ushort dwMaxRlcPduSize
        {
            get
            {
                return this.dwMaxRlcPduSize_;
            }
            internal set
            {
                this.dwMaxRlcPduSize_ = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.configCause_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.upMode_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.dwMode_ =  DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            IeTmUpParas uptmSet = new IeTmUpParas();
            uptmSet.Decode(frame, cursor, context);
            this.tmUpParasContents_ = uptmSet;
            IeTmDwParas dwtmSet = new IeTmDwParas();
             dwtmSet.Decode(frame, cursor, context);
             this.tmDwParasContents_ = dwtmSet;
            IeUmParas ueSet = new IeUmParas();
            ueSet.Decode(frame, cursor, context);
            this.umParasContents_ = ueSet;
            IeAmUpParas upamSet = new IeAmUpParas();
            upamSet.Decode(frame, cursor, context);
            this.amUpParasContents_ = upamSet;
            IeAmDwParas dwamSet = new IeAmDwParas();
            dwamSet.Decode(frame, cursor, context);
            this.amDwParasContents_ = dwamSet;
            this.stopContinue_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.loopTest_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.upRlcSduSize_ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.ctrlOrUsr_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.rbIdentity_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            IeCipherParas cipherSet = new IeCipherParas();
            cipherSet.Decode(frame, cursor, context);
            this.cipherParasContents_ = cipherSet;
            this.suspendResume_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.supendN_ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.amDlRlcPduSize_ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.supportHspda_ = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.upMaxRlcPduSize_ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.dwMaxRlcPduSize_ = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
