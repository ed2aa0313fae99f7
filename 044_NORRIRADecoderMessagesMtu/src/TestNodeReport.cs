namespace NORRIRA.Decoder.Messages.Mtu
{
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TestNodeReport)]
    [ParentMessage(LibraryMessageIdentity.MtuInternal, typeof(MtuInternalMessage))]
    [DisplayName("Test Node Report")]
    public class TestNodeReport : MtuInternalMessage
    {

        private System.Byte verCookie;

        private IeAsciiString_8bit testNode;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(TestNodeReport));
        }

        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TestNodeReport(identity, data);
        }

        protected TestNodeReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public System.Byte VerCookie
        {
            get
            {
                return this.verCookie;
            }
            internal set
            {
                this.verCookie = value;
            }
        }


        public IeAsciiString_8bit TestNode
        {
            get
            {
                return this.testNode;
            }
            internal set
            {
                this.testNode = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Decode message structure

            base.DecodeMessage(frame, cursor, context);




            this.VerCookie = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            IeAsciiString_8bit field = (new IeAsciiString_8bit());
            (field).Decode(frame, cursor, context, (ushort)(cursor.BitsLeft / 8));
            this.TestNode = field;

        }
    }
}
