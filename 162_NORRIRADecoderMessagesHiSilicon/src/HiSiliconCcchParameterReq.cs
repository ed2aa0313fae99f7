using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.HiSiliconCcchParameterReq)]
    [ParentMessageAttribute(22340893, typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconCommandRequestMessage))]
    [DisplayName("GSM CCCH Parameter Request")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [Serializable]
    public class HiSiliconCcchParameterReq : HiSiliconCommandRequestMessage {
        private GuSwitch guSwitch;
        private UInt16 reportPeriod;

        protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconCcchParameterReq));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconCcchParameterReq(identity, data);
        }

        protected HiSiliconCcchParameterReq(MessageIdentity identity, Frame data) : base(identity, data) {
        }

        public GuSwitch GuSwitch {
            get { return guSwitch; }
            internal set { guSwitch = value; }
        }

        public UInt16 ReportPeriod {
            get { return reportPeriod; }
            internal set { reportPeriod = value; }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            uint switchTmp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            this.GuSwitch = (GuSwitch)switchTmp;
            cursor.Move(8);
            ReportPeriod = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

            // Check that value is in a valid range
            if ((ReportPeriod < 500) ||
                (ReportPeriod > 2000)) {
                context.AddRangeFaultWarning("Report Period", ReportPeriod, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
