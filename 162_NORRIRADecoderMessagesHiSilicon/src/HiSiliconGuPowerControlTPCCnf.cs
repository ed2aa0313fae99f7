/*
 * Decodes the GU power control TPC response, a command response that carries one error code after
 * the parent's fields. Decoding first lets the command-response parent read its part, then reads a
 * 32-bit little-endian value and stores it as the error code.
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
    [DisplayName("GU Power Control TPC Response"), Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)"), MessagePathAttribute("Mode Reports;HiSilicon;GU Status;Generic GU Messages"), ParentMessageAttribute(0x154f50d, typeof(HiSiliconCommandResponseMessage)), MessageAttribute(MessageIdentity.HiSiliconGuPowerControlTPCCnf)]
    public class HiSiliconGuPowerControlTPCCnf : HiSiliconCommandResponseMessage
    {
        /// <summary>
        /// Holds the decoded result code; it is set only while decoding.
        /// </summary>
        private ErrorCode errorCode;

        protected HiSiliconGuPowerControlTPCCnf(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuPowerControlTPCCnf));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuPowerControlTPCCnf(identity, data);
        }

        /// <summary>
        /// The parent decodes first, so the read below starts at the cursor position the parent
        /// leaves behind.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Reads 0x20 bits in little-endian order, so the bytes 05 00 00 00 give 5. Any 32-bit
            // value fits in a long without changing sign.
            long num = (long) DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 0x20);
            this.ErrorCode = (ErrorCode) num;
        }

        public ErrorCode ErrorCode
        {
            get
            {
                return this.errorCode;
            }

            // The setter is internal, so code outside this assembly can only read the code.
            internal set
            {
                this.errorCode = value;
            }
        }
    }
}
