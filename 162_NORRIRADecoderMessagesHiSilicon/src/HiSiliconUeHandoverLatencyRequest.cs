/*
 * Decodes the UE handover latency request, a command request whose only added field is a 32-bit
 * start switch. After the command-request parent decodes its fields, the switch is read in
 * little-endian order and the cursor is moved past it, so any later read starts after this field.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [DisplayName("UE Handover Latency Request"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), ParentMessageAttribute(0xe15, typeof(HiSiliconCommandRequestMessage)), MessageAttribute(MessageIdentity.HiSiliconUeHandoverLatencyRequest)]
    public class HiSiliconUeHandoverLatencyRequest : HiSiliconCommandRequestMessage
    {
        /// <summary>
        /// Stores the decoded switch; it is written only by the decoder through the internal
        /// setter.
        /// </summary>
        private StartSwitch32 startSwitch;

        protected HiSiliconUeHandoverLatencyRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeHandoverLatencyRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeHandoverLatencyRequest(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // This must run before the read below, because the switch is read at the cursor
            // position the parent leaves.
            base.DecodeMessage(frame, cursor, context);
            // Reads 32 bits in little-endian order and casts the result straight to the enum, so
            // the bytes 01 00 00 00 give the enum value 1.
            StartSwitch = (StartSwitch32) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 0x20);
            // Moves the cursor by the same 0x20 bits that were just read, so the next field starts
            // right after the switch.
            cursor.Move(0x20);
        }

        public StartSwitch32 StartSwitch
        {
            get
            {
                return this.startSwitch;
            }

            // Being internal, the setter lets only this assembly change the switch after decoding.
            internal set
            {
                this.startSwitch = value;
            }
        }
    }
}
