/*
 * Defines the decoder's message type for a HiSilicon command request asking for MAC PUSCH
 * information. After the base request fields, DecodeMessage reads a 32-bit start switch and a
 * 32-bit little-endian report period, in that order. If the period falls outside 200 to 2000, it
 * records a range warning in the decoder context rather than failing, and the value is kept.
 */
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.IdentityRepository;

    [MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), Message((MessageIdentity) 0xff2d), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("MAC PUSCH Info Request"), ParentMessage(0xe14, typeof(HiSiliconCommandRequestMessage))]
    public class HiSiliconMacPuschInfoRequest : HiSiliconCommandRequestMessage
    {
        private StartSwitch32 startSwitch;
        private uint reportPeriod;

        protected HiSiliconMacPuschInfoRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads a 32-bit little-endian field through the 64-bit converter with an explicit
            // width of 0x20 bits, then casts the result to the StartSwitch32 type.
            this.StartSwitch = (StartSwitch32) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 0x20);
            this.ReportPeriod = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            // Valid range is 200 to 2000 inclusive (0x7d0 is 2000). For example, 200 and 2000
            // pass, while 199 or 2001 trigger the warning below.
            if ((this.ReportPeriod < 200) || (this.ReportPeriod > 0x7d0))
            {
                // Decoding continues and ReportPeriod keeps the out-of-range value. The flagged
                // span is the 32 bits ending one bit before the cursor: with BitPosition at 96, it
                // runs from bit 64 to bit 95.
                context.AddRangeFaultWarning("INTERN_PRESENTATION_ERROR_OUT_OF_RANGE", this.ReportPeriod, "INTERN_PARAMETER_REPORT_PERIOD", cursor.BitPosition - 0x20, cursor.BitPosition - 1);
            }
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconMacPuschInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconMacPuschInfoRequest(identity, data);
        }

        public StartSwitch32 StartSwitch
        {
            get
            {
                return this.startSwitch;
            }
            internal set
            {
                this.startSwitch = value;
            }
        }

        public uint ReportPeriod
        {
            get
            {
                return this.reportPeriod;
            }
            internal set
            {
                this.reportPeriod = value;
            }
        }
    }
}
