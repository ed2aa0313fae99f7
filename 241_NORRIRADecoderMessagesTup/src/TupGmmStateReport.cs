#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// GPRS Mobility Management State Report<br />
    /// Significance: optional<br />
    /// Direction: tx/rx<br />
    /// Source: tup<br />
    /// Supported versions: 0000<br />
    /// </summary>
    [Message(MessageIdentity.TUP32838)]
    [ParentMessageAttribute(326, typeof(TupMessage))]
    [DisplayName("GMM State Report")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TupGmmStateReport : TupMessage
    {
        /// <summary>IE_Information_Element_Identifier</summary>
        private byte iEIField;

        /// <summary>IE_TAG_Length</summary>
        private byte iELengthField;

        /// <summary>Attach Status</summary>
        private byte stateField;

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupGmmStateReport));
        }

        /// <summary>
        /// CreateMessage class method, override this method to call your specific verion.
        /// </summary>
        /// <param name="identity">the message identity</param>
        /// <param name="data">the message frame</param>
        /// <returns>a new message</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TupGmmStateReport(identity, data);
        }

        protected TupGmmStateReport(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        /// <summary>
        /// Information Element Identifier
        /// </summary>
        public byte IEI
        {
            get
            {
                return this.iEIField;
            }

            internal set
            {
                this.iEIField = value;
            }
        }

        /// <summary>
        /// Tag Length (Length of Tag Value)
        /// </summary>
        public byte IELength
        {
            get
            {
                return this.iELengthField;
            }

            internal set
            {
                this.iELengthField = value;
            }
        }

        /// <summary>
        /// Attach Status
        /// </summary>
        public byte state
        {
            get
            {
                return this.stateField;
            }

            internal set
            {
                this.stateField = value;
            }
        }

        /// <summary>
        /// Decode message
        /// </summary>
        /// <param name="frame">frame to decode from</param>
        /// <param name="cursor">cursor to use when decoding</param>
        /// <param name="context">identification context</param>
        /// <remarks>overridden in derived classes</remarks>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.IEI = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.IELength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.state = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
