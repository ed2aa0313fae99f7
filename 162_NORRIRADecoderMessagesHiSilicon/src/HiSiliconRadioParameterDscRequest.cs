using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.ComponentModel;
using NORRIRA.IdentityRepository;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.HiSilicon {

    /// <summary>
    /// GSM UE Radio Parameter DSC request message. 
    /// </summary>
    [MessagePath(@"Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [ParentMessage(22340876, typeof(HiSiliconCommandRequestMessage))]
    [DisplayName("GSM Ue Radio Parameter DSC Request")]
    [Message((MessageIdentity)64514)]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconRadioParameterDscRequest : HiSiliconCommandRequestMessage {

        GuSwitch m_guSwitch;

        ushort m_reportPeriod;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRadioParameterDscRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return new HiSiliconRadioParameterDscRequest(identity, data);
        }

        protected HiSiliconRadioParameterDscRequest(MessageIdentity identity, Frame data)
            : base(identity, data) {
        }

        public GuSwitch GuSwitch { get { return m_guSwitch; } internal set { m_guSwitch = value; } }

        public ushort ReportPeriod { get { return m_reportPeriod; } internal set { m_reportPeriod = value; } }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.GuSwitch = (GuSwitch)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            cursor.Move(8);
            ReportPeriod = (ushort)DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (ReportPeriod < 500) {
                context.AddRangeFaultWarning(@"The value of the general attribute '{0}' should not be less than 500. Decoded: '{1}'", ReportPeriod, @"reportPeriod", cursor.BitPosition - 16, cursor.BitPosition - 1);
            } else if (ReportPeriod > 2000) {
                context.AddRangeFaultWarning(@"The value of the general attribute '{0}' should not be less than 500. Decoded: '{1}'", ReportPeriod, @"reportPeriod", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
        }
    }
}
