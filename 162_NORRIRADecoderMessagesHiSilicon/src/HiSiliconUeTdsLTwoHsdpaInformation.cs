namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;

    [Serializable]
    [Message(MessageIdentity.HiSiliconUeTdsLTwoHsdpaInformation)]
    [DisplayName("TDS DT UE L2 HSDPA Information")]
    [ParentMessage((uint)Identities.DmsCdmaHiSilicionStatus_Internal.TDS_Up_L2_hsdpa_Info, typeof(HiSiliconReportedDataMessage))]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;TD-SCDMA Messages")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconUeTdsLTwoHsdpaInformation : HiSiliconReportedDataMessage
    {

        #region IdentifyMessage

        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeTdsLTwoHsdpaInformation));
        }

        #endregion

        #region CreateMessage

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new HiSiliconUeTdsLTwoHsdpaInformation(identity, data);
        }

        #endregion

        #region .ctors

        protected HiSiliconUeTdsLTwoHsdpaInformation(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }
        #endregion

        // Fields
        private uint bxc;
        private uint bxd;
        private uint bxe;
        private uint bxf;
        private ReadOnlyCollection<IeHsdpaMacInfo> m_hsdpaMacInfo;

        // Properties
        /// <summary>
        /// HSDPA MAC Information
        /// </summary>
        public ReadOnlyCollection<IeHsdpaMacInfo> HsdpaMacInfo
        {
            get
            {
                if (this.m_hsdpaMacInfo == null)
                {
                    this.m_hsdpaMacInfo = new ReadOnlyCollection<IeHsdpaMacInfo>(new List<IeHsdpaMacInfo>());
                }
                return this.m_hsdpaMacInfo;
            }
            internal set { this.m_hsdpaMacInfo = value; }
        }

        /// <summary>
        /// DATA RLC Info
        /// </summary>
        public uint RbId
        {
            get { return this.bxc; }
            internal set { this.bxc = value; }
        }

        public uint RecvCnt
        {
            get { return this.bxd; }
            internal set { this.bxd = value; }
        }

        public uint ErrorCnt
        {
            get { return this.bxe; }
            internal set { this.bxe = value; }
        }

        public uint HISICHCnt
        {
            get { return this.bxf; }
            internal set { this.bxf = value; }
        }

        // Methods
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            List<IeHsdpaMacInfo> Ie = new List<IeHsdpaMacInfo>(80);
            for (int index = 0; index < 80; index++)
            {
                IeHsdpaMacInfo item = new IeHsdpaMacInfo();
                item.Decode(frame, cursor, context);
                Ie.Add(item);
            }
            this.HsdpaMacInfo = new ReadOnlyCollection<IeHsdpaMacInfo>(Ie);
            this.RbId = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.RecvCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.ErrorCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.HISICHCnt = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
