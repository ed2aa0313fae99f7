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
    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [DisplayName("Cell Quality Info Request")]
    [ParentMessage(513, typeof(HiSiliconCommandRequestMessage))]
    [Message(IdentityRepository.MessageIdentity.HISILICON_L_SGL_CELLQUAL_CONFIG)]
    public partial class HiSiliconCellQualityInfoRequest : HiSiliconCommandRequestMessage
    {
        private uint messageId_;
        private StartSwitch16 startSwitch_;
        private ushort reportPeriod_;

        //-------------------------------
            protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCellQualityInfoRequest));
        }
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconCellQualityInfoRequest(identity, data);
        }

                public uint MessageId
        {
            get
            {
                return this.messageId_;
            }
            internal set
            {
                this.messageId_ = value;
            }
        }
        public StartSwitch16 StartSwitch
        {
            get
            {
                return this.startSwitch_;
            }
            internal set
            {
                this.startSwitch_ = value;
            }
        }
        public ushort ReportPeriod
        {
            get
            {
                return this.reportPeriod_;
            }
            internal set
            {
                this.reportPeriod_ = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            uint stSw_ = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.StartSwitch = (StartSwitch16)stSw_;
            this.ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.ReportPeriod < 200)
            {
                context.AddRangeFaultWarning("", ReportPeriod, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            else if (this.ReportPeriod > 2000)
            {
                context.AddRangeFaultWarning("", ReportPeriod, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }

        }



    }
}
