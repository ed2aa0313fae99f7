using System;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Message((NORRIRA.IdentityRepository.MessageIdentity)65397)]
    [DisplayName("DL HARQ Retransmission Statistic Info Request")]
    [MessagePath(@"Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [ParentMessage(538, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconDlHarqRetransmissionStatisticInfoRequest : HiSiliconCommandRequestMessage
    {
        #region Identification methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconDlHarqRetransmissionStatisticInfoRequest));
        }

        protected static new Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
        {
            return new HiSiliconDlHarqRetransmissionStatisticInfoRequest(identity, data);
        }

        #endregion

        protected HiSiliconDlHarqRetransmissionStatisticInfoRequest(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) :
			base(identity, data)
		{
		}

        private uint cbw;
        public uint MessageId
        {
            get
            {
                return cbw;
            }
            internal set
            {
                cbw = value;
            }
        }
        private NORRIRA.Decoder.Messages.HiSilicon.StartSwitch16 cbx;
        public NORRIRA.Decoder.Messages.HiSilicon.StartSwitch16 StartSwitch
        {
            get
            {
                return cbx;
            }
            internal set
            {
                cbx = value;
            }
        }
        private ushort cby;
        public ushort ReportPeriod
        {
            get
            {
                return cby;
            }
            internal set
            {
                cby = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

			// Type: Structure scalars
			// Decode element MessageIdMessageId * 32 MessageId
			// Declared MDT
			MessageId = frame.Data.ToUInt32LittleEndian(cursor); 
			// Decode element StartSwitchStartSwitch * 16 StartSwitch
			// Declared MDT
			int rootChildStartSwitch = (int)frame.Data.ToUInt32LittleEndian(cursor, 16); 
			// Type: StartSwitch16
			// ENUM_Scalar<NORRIRA.Decoder.Messages.HiSilicon.StartSwitch16, uint>
			this.StartSwitch = (NORRIRA.Decoder.Messages.HiSilicon.StartSwitch16)rootChildStartSwitch;

			// Decode element ReportPeriodReportPeriod * 16 ReportPeriod
			// Declared MDT
			ReportPeriod = frame.Data.ToUInt16LittleEndian(cursor); 
			// Result type: ushort
			if (this.ReportPeriod < 200){
			context.AddRangeFaultWarning(@"The value of the ReportPeriod field out of range of 200, 2000", this.ReportPeriod, @"This value is decoded from the message.", cursor.BitPosition - 16, cursor.BitPosition - 1);

			}


			if (this.ReportPeriod > 2000){
			context.AddRangeFaultWarning(@"The value of the ReportPeriod field out of range of 200, 2000", this.ReportPeriod, @"This value is decoded from the message.", cursor.BitPosition - 16, cursor.BitPosition - 1);

			}



        }
    }
}
