using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using ComponentModel = System.ComponentModel;
using System.Xml.Serialization;
using System.Resources;
using DMShared = NORRIRA.Decoder.Framework.MessageIdentification;
using SharedUtil = NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>MM State Data</summary>
    [ComponentModel.DisplayName("MM State Data")]
    [MessageAttribute(0x0000FD08)]
    [ParentMessageAttribute(0x0154C002, typeof(HiSiliconReportedDataMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class HiSiliconGuMmStateInd : HiSiliconReportedDataMessage
    {
        private ReadOnlyCollection<Byte> m_tmsi;
        private ReadOnlyCollection<Byte> m_ptmsi;
        private ReadOnlyCollection<IeAvailablePlmnStruct> m_availablePlmnArray;
        public NasOmMmStateEnum MmState { get; internal set; }
        public MmUpdateStatusEnum MmUpdateStatus { get; internal set; }
        public ReadOnlyCollection<Byte> Tmsi
        {
            get
            {
                if(m_tmsi == null)
                {
                    m_tmsi = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
                }
                return m_tmsi;
            }
            internal set
            {
                m_tmsi = value;
            }
        }
        public NasOmGmmStateEnum GmmState { get; internal set; }
        public GmmUpdateStatusEnum GmmUpdateStatus { get; internal set; }
        public ReadOnlyCollection<Byte> Ptmsi
        {
            get
            {
                if(m_ptmsi == null)
                {
                    m_ptmsi = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(new System.Collections.Generic.List<Byte>());
                }
                return m_ptmsi;
            }
            internal set
            {
                m_ptmsi = value;
            }
        }
        public byte Fsmid { get; internal set; }
        public PlmnSelModeEnum PlmnSelMode { get; internal set; }
        public UeOperModeEnum UeOperMode { get; internal set; }
        public NetModeEnum NetMode { get; internal set; }
        public IeMsIdStruct Imsi { get; internal set; }
        public IeMsIdStruct Imei { get; internal set; }
        public IeMsIdStruct ImeiSv { get; internal set; }
        public IePlmnIdStructSelected SelectedPlmn { get; internal set; }
        public ushort Lac { get; internal set; }
        public byte Rac { get; internal set; }
        public byte AvailPlmnNum { get; internal set; }
        public ReadOnlyCollection<IeAvailablePlmnStruct> AvailablePlmnArray
        {
            get
            {
                if(m_availablePlmnArray == null)
                {
                    m_availablePlmnArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAvailablePlmnStruct>(new System.Collections.Generic.List<IeAvailablePlmnStruct>());
                }
                return m_availablePlmnArray;
            }
            internal set
            {
                m_availablePlmnArray = value;
            }
        }
        public NasMmSubStateEnum MmSubState { get; internal set; }
        public NasGmmSubStateEnum GmmSubState { get; internal set; }
        public byte MmcState { get; internal set; }
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuMmStateInd));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuMmStateInd(identity, data);
        }
        protected HiSiliconGuMmStateInd(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MmState = (NasOmMmStateEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.MmUpdateStatus = (MmUpdateStatusEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            List<Byte> tmsiList = new List<Byte>(4);
            for(int memberIndex = 0; memberIndex < 4; memberIndex++)
            {
                tmsiList.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            this.Tmsi = new ReadOnlyCollection<Byte>(tmsiList);
            this.GmmState = (NasOmGmmStateEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GmmUpdateStatus = (GmmUpdateStatusEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            List<Byte> ptmsiList = new List<Byte>(4);
            for(int memberIndex = 0; memberIndex < 4; memberIndex++)
            {
                ptmsiList.Add(DataBitConverter.ToByteLittleEndian(frame.Data, cursor));
            }
            this.Ptmsi = new ReadOnlyCollection<Byte>(ptmsiList);
            this.Fsmid = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.PlmnSelMode = (PlmnSelModeEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.UeOperMode = (UeOperModeEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.NetMode = (NetModeEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            IeMsIdStruct Imsitmp = new IeMsIdStruct();
            Imsitmp.Decode(frame, cursor, context);
            this.Imsi = Imsitmp;
            IeMsIdStruct Imeitmp = new IeMsIdStruct();
            Imeitmp.Decode(frame, cursor, context);
            this.Imei = Imeitmp;
            IeMsIdStruct ImeiSvtmp = new IeMsIdStruct();
            ImeiSvtmp.Decode(frame, cursor, context);
            this.ImeiSv = ImeiSvtmp;
            IePlmnIdStructSelected SelectedPlmntmp = new IePlmnIdStructSelected();
            SelectedPlmntmp.Decode(frame, cursor, context);
            this.SelectedPlmn = SelectedPlmntmp;
            this.Lac = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.Rac = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.AvailPlmnNum = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            List<IeAvailablePlmnStruct> AvailablePlmnArraylist = new List<IeAvailablePlmnStruct>(16);
            for(int memberIndex = 0; memberIndex < 16; memberIndex++)
            {
                IeAvailablePlmnStruct AvailablePlmnArraytmp = new IeAvailablePlmnStruct();
                AvailablePlmnArraytmp.Decode(frame, cursor, context);
                AvailablePlmnArraylist.Add(AvailablePlmnArraytmp);
            }
            this.AvailablePlmnArray = new System.Collections.ObjectModel.ReadOnlyCollection<IeAvailablePlmnStruct>(AvailablePlmnArraylist);
            this.MmSubState = (NasMmSubStateEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GmmSubState = (NasGmmSubStateEnum)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.MmcState = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
        }
    }
}
