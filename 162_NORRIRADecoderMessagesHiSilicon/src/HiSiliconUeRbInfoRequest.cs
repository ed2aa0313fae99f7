/*
 * Defines the decoder's message type for a HiSilicon command request asking for UE radio bearer
 * information. DecodeMessage reads the base request fields, then one 32-bit start switch. It then
 * moves the cursor on by 32 bits so that any decoding after this message starts past that field.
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

    [Message((MessageIdentity) 0xff30), DisplayName("UE RB Info Request"), MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages"), GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, ParentMessage(0xd88, typeof(HiSiliconCommandRequestMessage))]
    public class HiSiliconUeRbInfoRequest : HiSiliconCommandRequestMessage
    {
        private StartSwitch32 startSwitch;

        protected HiSiliconUeRbInfoRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads 32 bits little-endian through the 64-bit converter with an explicit width of
            // 0x20, and casts the result to StartSwitch32.
            this.StartSwitch = (StartSwitch32) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 0x20);
            // Moves the cursor on by 32 bits, the same width as the StartSwitch read, so the
            // cursor ends past this field's span.
            cursor.Move(0x20);
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconUeRbInfoRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconUeRbInfoRequest(identity, data);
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
    }
}
