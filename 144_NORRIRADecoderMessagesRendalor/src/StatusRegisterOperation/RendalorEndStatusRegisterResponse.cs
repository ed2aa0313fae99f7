/*
 * Decodes the reply whose ParentMessage prefix is "ESR2", under RendalorResponse, into one short
 * value. The static IdentifyMessage and CreateMessage members produce the instance. The value is
 * read by the OnDecodeMessage override, and the EndStatusRegister getter runs DecodeMessage before
 * it returns the field.
 */
using System;
using System.Text;
using System.Globalization;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.Rendalor.StatusRegisterOperation
{
    [System.Serializable]
    [ParentMessage(new byte[] { (byte)'E', (byte)'S', (byte)'R', (byte)'2' }, typeof(RendalorResponse))]
    [Message(MessageIdentities.EndStatusRegisterResponse)]
    [DisplayName("End Status Register Response")]
    public class RendalorEndStatusRegisterResponse : RendalorResponse
    {
        // Stays 0 when the reply has no argument after the parent's fields.
        public short EndStatusRegister
        {
            get
            {
                this.DecodeMessage();
                return this.endStatusRegister;
            }
            internal set { this.endStatusRegister = value; }
        }
        private short endStatusRegister;
     
        protected RendalorEndStatusRegisterResponse(MessageIdentity identity, Frame data) : base(identity, data) { }

        // Leaves cursor and context unused and builds the instance from the frame alone, through
        // InternalCreateMessage with this type.
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RendalorEndStatusRegisterResponse));
        }

        // Only wraps the protected constructor, which code outside this class and its subclasses
        // cannot call directly.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RendalorEndStatusRegisterResponse(identity, data);
        }

        protected override void OnDecodeMessage(DataFrame frame, Cursor cursor)
        {
            // Base decoding runs first, so the shared cursor has passed the parent's fields before
            // this class reads its own argument.
            base.OnDecodeMessage(frame, cursor);

            byte[] endStatusRawData = MessageParser.GetNextArgument(frame.Data, cursor);
            if (endStatusRawData != null)
            {
                // The argument is read as ASCII text with invariant culture, so "15" gives 15;
                // text that is not an integer in the short range, such as "40000", makes
                // short.Parse throw.
                this.endStatusRegister = short.Parse(Encoding.ASCII.GetString(endStatusRawData), CultureInfo.InvariantCulture);
            }
        }
    }
}
